using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using ACAD = Autodesk.AutoCAD.DatabaseServices;

namespace NorreLia.Application
{
    /// <summary>
    /// Wraps an AutoCAD polyline: a closed outline of straight segments.
    /// </summary>
    public class Polyline : Entity
    {
        /// <summary>
        /// Makes a closed outline through the points' X and Y.
        /// </summary>
        public Polyline(Point[] points) : base(new ACAD.Polyline { Closed = true })
        {
            for (int i = 0; i < points.Length; i++)
            {
                Refrence.AddVertexAt(i, new Point2d(points[i].X, points[i].Y), 0, 0, 0);
            }
        }

        public new ACAD.Polyline Refrence { get { return base.Refrence as ACAD.Polyline; } set { base.Refrence = value; } }

        /// <summary>
        /// Makes a region of the area that the outline encloses.
        /// </summary>
        public Region ToRegion()
        {
            var curves = new DBObjectCollection();
            curves.Add(Refrence);
            return new Region((ACAD.Region)ACAD.Region.CreateFromCurves(curves)[0]);
        }

        public Plane GetPlane()
        {
            return new Plane(Refrence.GetPlane());
        }

        public Point PointAt(int index)
        {
            return new Point(Refrence.GetPoint3dAt(index));
        }
    }
}
