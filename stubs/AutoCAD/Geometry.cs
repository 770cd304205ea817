// Stand-in for AutoCAD's geometry library (Autodesk.AutoCAD.Geometry): points, vectors, planes and
// rotations and displacements, with plain vector math.
using System;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.AutoCAD.Geometry
{
    public struct Point2d
    {
        public Point2d(double x, double y)
        {
            X = x;
            Y = y;
        }

        public double X { get; }
        public double Y { get; }
    }

    public struct Point3d
    {
        public Point3d(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public double X { get; }
        public double Y { get; }
        public double Z { get; }

        public static Point3d Origin => new Point3d(0, 0, 0);

        public Vector3d GetAsVector() => new Vector3d(X, Y, Z);

        public Point3d TransformBy(Matrix3d matrix) => matrix.Apply(this);

        public static Vector3d operator -(Point3d a, Point3d b) => new Vector3d(a.X - b.X, a.Y - b.Y, a.Z - b.Z);

        public static Point3d operator +(Point3d a, Vector3d b) => new Point3d(a.X + b.X, a.Y + b.Y, a.Z + b.Z);
    }

    public struct Vector3d
    {
        public Vector3d(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public double X { get; }
        public double Y { get; }
        public double Z { get; }

        public static Vector3d XAxis => new Vector3d(1, 0, 0);
        public static Vector3d YAxis => new Vector3d(0, 1, 0);
        public static Vector3d ZAxis => new Vector3d(0, 0, 1);

        public double Length => Math.Sqrt(DotProduct(this));

        public Vector3d GetNormal() => this / Length;

        public double DotProduct(Vector3d v) => X * v.X + Y * v.Y + Z * v.Z;

        public Vector3d CrossProduct(Vector3d v) => new Vector3d(Y * v.Z - Z * v.Y, Z * v.X - X * v.Z, X * v.Y - Y * v.X);

        /// <summary>The angle between the two vectors, from 0 to pi.</summary>
        public double GetAngleTo(Vector3d v)
        {
            double cos = DotProduct(v) / (Length * v.Length);
            return Math.Acos(Math.Max(-1, Math.Min(1, cos)));
        }

        /// <summary>
        /// The angle of this vector projected on the plane, from 0 to 2 pi, measured from the plane's
        /// X axis (AutoCAD's arbitrary axis rule) about its normal.
        /// </summary>
        public double AngleOnPlane(Plane plane)
        {
            Vector3d normal = plane.Normal;
            Vector3d xAxis = (Math.Abs(normal.X) < 1.0 / 64 && Math.Abs(normal.Y) < 1.0 / 64
                ? YAxis.CrossProduct(normal) : ZAxis.CrossProduct(normal)).GetNormal();
            Vector3d yAxis = normal.CrossProduct(xAxis);
            double angle = Math.Atan2(DotProduct(yAxis), DotProduct(xAxis));
            return angle < 0 ? angle + 2 * Math.PI : angle;
        }

        public Vector3d TransformBy(Matrix3d matrix) => matrix.Apply(this);

        public static Vector3d operator *(double s, Vector3d v) => new Vector3d(s * v.X, s * v.Y, s * v.Z);

        public static Vector3d operator /(Vector3d v, double s) => new Vector3d(v.X / s, v.Y / s, v.Z / s);

        public static Vector3d operator +(Vector3d a, Vector3d b) => new Vector3d(a.X + b.X, a.Y + b.Y, a.Z + b.Z);
    }

    /// <summary>A plane through a point, square to its normal.</summary>
    public sealed class Plane : DisposableWrapper
    {
        public Plane(Point3d origin, Vector3d normal)
        {
            PointOnPlane = origin;
            Normal = normal.GetNormal();
        }

        public Point3d PointOnPlane { get; }
        public Vector3d Normal { get; }
    }

    /// <summary>A rigid motion: a rotation about a point followed by a displacement.</summary>
    public struct Matrix3d
    {
        // Rows of the rotation, and the translation applied after it.
        private readonly Vector3d r0, r1, r2, t;

        /// <summary>
        /// Only three rotation rows and a translation are kept, so this stub's Matrix3d can hold
        /// only rotations and displacements, while AutoCAD's Matrix3d is a full 4 by 4 matrix that
        /// can also scale, mirror and project.
        /// </summary>
        private Matrix3d(Vector3d r0, Vector3d r1, Vector3d r2, Vector3d t)
        {
            this.r0 = r0;
            this.r1 = r1;
            this.r2 = r2;
            this.t = t;
        }

        public static Matrix3d Displacement(Vector3d vector)
        {
            return new Matrix3d(Vector3d.XAxis, Vector3d.YAxis, Vector3d.ZAxis, vector);
        }

        /// <summary>Turns by the angle about the axis through the center, right-handed (Rodrigues).</summary>
        public static Matrix3d Rotation(double angle, Vector3d axis, Point3d center)
        {
            Vector3d k = axis.GetNormal();
            double c = Math.Cos(angle), s = Math.Sin(angle), v = 1 - c;
            var r0 = new Vector3d(c + k.X * k.X * v, k.X * k.Y * v - k.Z * s, k.X * k.Z * v + k.Y * s);
            var r1 = new Vector3d(k.Y * k.X * v + k.Z * s, c + k.Y * k.Y * v, k.Y * k.Z * v - k.X * s);
            var r2 = new Vector3d(k.Z * k.X * v - k.Y * s, k.Z * k.Y * v + k.X * s, c + k.Z * k.Z * v);
            Vector3d p = center.GetAsVector();
            var rotated = new Vector3d(r0.DotProduct(p), r1.DotProduct(p), r2.DotProduct(p));
            return new Matrix3d(r0, r1, r2, new Vector3d(p.X - rotated.X, p.Y - rotated.Y, p.Z - rotated.Z));
        }

        internal Vector3d Apply(Vector3d v) => new Vector3d(r0.DotProduct(v), r1.DotProduct(v), r2.DotProduct(v));

        internal Point3d Apply(Point3d p) => Point3d.Origin + (Apply(p.GetAsVector()) + t);
    }
}
