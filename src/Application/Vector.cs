using Autodesk.AutoCAD.Geometry;

namespace NorreLia.Application
{
    /// <summary>
    /// Wraps an AutoCAD 3D vector.
    /// </summary>
    public class Vector
    {
        internal Vector(Vector3d refrence)
        {
            Refrence = refrence;
        }

        internal Vector3d Refrence { get; }

        public static Vector ZAxis
        {
            get { return new Vector(Vector3d.ZAxis); }
        }

        /// <summary>
        /// The angle of the vector on the plane, from the plane's X axis, from 0 to 2 pi.
        /// </summary>
        public double AngleOnPlane(Plane plane)
        {
            return Refrence.AngleOnPlane(plane.Refrence);
        }

        /// <summary>
        /// The angle between the two vectors, from 0 to pi.
        /// </summary>
        public double AngleTo(Vector vector)
        {
            return Refrence.GetAngleTo(vector.Refrence);
        }

        /// <summary>
        /// The cross product.
        /// </summary>
        public static Vector operator *(Vector a, Vector b)
        {
            return new Vector(a.Refrence.CrossProduct(b.Refrence));
        }
    }
}
