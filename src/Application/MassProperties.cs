/*
 * Wraps the mass properties AutoCAD computes for a 3D solid and exposes only its volume.
 */
namespace NorreLia.Application
{
    /// <exclude/>
    public class MassProperties
    {
        /// <summary>
        /// Hidden from the debugger's variable windows, so only the Refrence property shows the
        /// wrapped value.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Autodesk.AutoCAD.DatabaseServices.Solid3dMassProperties reference;

        internal MassProperties(Autodesk.AutoCAD.DatabaseServices.Solid3dMassProperties refrence)
        {
            Refrence = refrence;
        }

        internal Autodesk.AutoCAD.DatabaseServices.Solid3dMassProperties Refrence
        {
            get { return reference; }
            set { reference = value; }
        }

        /// <summary>
        /// Read from the wrapped value on every call.
        /// </summary>
        public double Volume { get { return Refrence.Volume; } }
    }
}
