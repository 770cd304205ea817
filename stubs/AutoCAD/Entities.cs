// Stand-in for AutoCAD's drawing entities (Autodesk.AutoCAD.DatabaseServices): lines, polylines,
// texts, meshes, regions that know their area and solids that know their volume. A solid extruded
// from a region along a path has the region's area times the path's length along the region's
// normal; a union adds the volumes, and does not remove overlaps.
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.AutoCAD.Colors;
using Autodesk.AutoCAD.Geometry;

namespace Autodesk.AutoCAD.DatabaseServices
{
    public enum BooleanOperationType { BoolUnite = 0, BoolIntersect = 1, BoolSubtract = 2 }

    public struct Solid3dMassProperties
    {
        internal Solid3dMassProperties(double volume)
        {
            Volume = volume;
        }

        public double Volume { get; }
    }

    public abstract class Entity : DBObject
    {
        public string Layer { get; set; } = "0";

        public Color Color { get; set; }

        /// <summary>Moves or turns the entity; each kind moves what it holds.</summary>
        public virtual void TransformBy(Matrix3d transform)
        {
        }
    }

    public abstract class Curve : Entity
    {
        public abstract Point3d StartPoint { get; }
        public abstract Point3d EndPoint { get; }
    }

    public sealed class Line : Curve
    {
        private Point3d start, end;

        public Line(Point3d pointer1, Point3d pointer2)
        {
            start = pointer1;
            end = pointer2;
        }

        public override Point3d StartPoint => start;
        public override Point3d EndPoint => end;

        public override void TransformBy(Matrix3d transform)
        {
            start = start.TransformBy(transform);
            end = end.TransformBy(transform);
        }
    }

    /// <summary>A flat polyline of straight segments at an elevation, square to Z.</summary>
    public sealed class Polyline : Curve
    {
        private readonly List<Point2d> vertices = new List<Point2d>();

        public bool Closed { get; set; }
        public double Elevation { get; set; }
        public int NumberOfVertices => vertices.Count;

        public void AddVertexAt(int index, Point2d pt, double bulge, double startWidth, double endWidth)
        {
            vertices.Insert(index, pt);
        }

        public Point3d GetPoint3dAt(int index) => new Point3d(vertices[index].X, vertices[index].Y, Elevation);

        public override Point3d StartPoint => GetPoint3dAt(0);
        public override Point3d EndPoint => GetPoint3dAt(Closed ? 0 : vertices.Count - 1);

        public Plane GetPlane() => new Plane(StartPoint, Vector3d.ZAxis);

        /// <summary>The area that the closed outline encloses (shoelace formula).</summary>
        internal double Area
        {
            get
            {
                double twice = 0;
                for (int i = 0; i < vertices.Count; i++)
                {
                    Point2d a = vertices[i], b = vertices[(i + 1) % vertices.Count];
                    twice += a.X * b.Y - b.X * a.Y;
                }
                return Math.Abs(twice) / 2;
            }
        }
    }

    /// <summary>A flat area: its size and the normal that it faces.</summary>
    public sealed class Region : Entity
    {
        public double Area { get; private set; }
        public Vector3d Normal { get; private set; }

        /// <summary>Makes a region of each closed polyline.</summary>
        public static DBObjectCollection CreateFromCurves(DBObjectCollection curves)
        {
            var regions = new DBObjectCollection();
            foreach (Polyline outline in curves.OfType<Polyline>().Where(p => p.Closed))
                regions.Add(new Region { Area = outline.Area, Normal = Vector3d.ZAxis });
            return regions;
        }

        public override void TransformBy(Matrix3d transform)
        {
            Normal = Normal.TransformBy(transform);
        }
    }

    public sealed class Solid3d : Entity
    {
        private double volume;

        public Solid3dMassProperties MassProperties => new Solid3dMassProperties(volume);

        public void ExtrudeAlongPath(Region region, Curve path, double taperAngle)
        {
            volume = region.Area * Math.Abs((path.EndPoint - path.StartPoint).DotProduct(region.Normal.GetNormal()));
        }

        /// <summary>Unites the other solid into this one, which leaves the other empty.</summary>
        public void BooleanOperation(BooleanOperationType operation, Solid3d solid)
        {
            if (operation != BooleanOperationType.BoolUnite)
                throw new NotSupportedException("The stand-in only unites solids.");
            volume += solid.volume;
            solid.volume = 0;
        }
    }

    public sealed class DBText : Entity
    {
        public string TextString { get; set; }
        public double Height { get; set; }
        public Point3d Position { get; set; }

        public override void TransformBy(Matrix3d transform)
        {
            Position = Position.TransformBy(transform);
        }
    }

    public sealed class PolygonMesh : Entity { }
}
