/*
 * Wraps an AutoCAD geometry plane, built from the program's point and vector wrappers, and gives
 * back its normal as a wrapped vector.
 */
namespace NorreLia.Application
{
    /// <summary>
    /// Wraps an AutoCAD plane.
    /// </summary>
    public class Plane
    {
        /// <summary>
        /// Builds the AutoCAD plane from the wrapped origin point and normal vector.
        /// </summary>
        public Plane(Point origin, Vector normal) : this(new Autodesk.AutoCAD.Geometry.Plane(origin.Refrence, normal.Refrence))
        {
        }

        internal Plane(Autodesk.AutoCAD.Geometry.Plane refrence)
        {
            Refrence = refrence;
        }

        internal Autodesk.AutoCAD.Geometry.Plane Refrence { get; }

        public Vector Normal
        {
            get { return new Vector(Refrence.Normal); }
        }

        /// <summary>
        /// This must be called directly, because the class does not declare IDisposable; it passes
        /// the call on to the wrapped plane.
        /// </summary>
        public void Dispose()
        {
            Refrence.Dispose();
        }
    }
}
