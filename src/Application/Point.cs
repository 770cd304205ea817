/*
 * Wraps an AutoCAD Point3d and exposes its coordinates, the origin and the point's position
 * vector.
 */
using Autodesk.AutoCAD.Geometry;

namespace NorreLia.Application
{
    /// <summary>
    /// Wraps an AutoCAD 3D point.
    /// </summary>
    public class Point
    {
        /// <summary>
        /// A point given with two coordinates lies at z = 0, so (3, 4) becomes (3, 4, 0).
        /// </summary>
        public Point(double x, double y) : this(x, y, 0)
        {
        }

        public Point(double x, double y, double z) : this(new Point3d(x, y, z))
        {
        }

        internal Point(Point3d refrence)
        {
            Refrence = refrence;
        }

        /// <summary>
        /// Point3d is a struct, so the wrapper holds its own copy and nothing can change the
        /// coordinates afterwards.
        /// </summary>
        internal Point3d Refrence { get; }

        public double X { get { return Refrence.X; } }
        public double Y { get { return Refrence.Y; } }
        public double Z { get { return Refrence.Z; } }

        public static Point Origin
        {
            // Each read builds a new wrapper at (0, 0, 0).
            get { return new Point(Point3d.Origin); }
        }

        /// <summary>
        /// The vector from the origin to the point.
        /// </summary>
        public Vector GetVector()
        {
            // The vector has the same components as the point, so (1, 2, 3) gives (1, 2, 3).
            return new Vector(Refrence.GetAsVector());
        }
    }
}
