using Autodesk.AutoCAD.Geometry;
using ACAD = Autodesk.AutoCAD.DatabaseServices;

namespace NorreLia.Application
{
    /// <summary>
    /// Wraps an AutoCAD region: a flat area.
    /// </summary>
    public class Region : Entity
    {
        internal Region(ACAD.Region refrence) : base(refrence)
        {
        }

        public new ACAD.Region Refrence { get { return base.Refrence as ACAD.Region; } set { base.Refrence = value; } }

        /// <summary>
        /// Turns the region about the Z axis through the origin.
        /// </summary>
        public void Rotate(double angle)
        {
            Rotate(angle, Vector.ZAxis);
        }

        /// <summary>
        /// Turns the region about the axis through the origin.
        /// </summary>
        public void Rotate(double angle, Vector axis)
        {
            Refrence.TransformBy(Matrix3d.Rotation(angle, axis.Refrence, Point3d.Origin));
        }

        public void Move(Vector vector)
        {
            Refrence.TransformBy(Matrix3d.Displacement(vector.Refrence));
        }
    }
}
