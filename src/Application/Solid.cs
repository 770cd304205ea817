using ACAD = Autodesk.AutoCAD.DatabaseServices;

namespace NorreLia.Application
{
    /// <summary>
    /// Wraps an AutoCAD 3D solid.
    /// </summary>
    public class Solid : Entity
    {
        /// <summary>
        /// Makes a new, empty solid.
        /// </summary>
        public Solid() : base(new ACAD.Solid3d())
        {
        }

        public new ACAD.Solid3d Refrence { get { return base.Refrence as ACAD.Solid3d; } set { base.Refrence = value; } }

        public MassProperties MassProperties
        {
            get { return new MassProperties(Refrence.MassProperties); }
        }

        /// <summary>
        /// Makes this solid the region swept along the path line.
        /// </summary>
        public void Extrude(Region region, Line path)
        {
            Refrence.ExtrudeAlongPath(region.Refrence, path.Refrence, 0);
        }

        /// <summary>
        /// Combines the other solid into this one.
        /// </summary>
        public void Booliean(BooleanAction action, Solid solid)
        {
            Refrence.BooleanOperation((ACAD.BooleanOperationType)action, solid.Refrence);
        }
    }
}
