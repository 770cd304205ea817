using Autodesk.AutoCAD.DatabaseServices;

namespace NorreLia.Application
{
    /// <summary>
    /// Wraps a registered application record of a drawing.
    /// </summary>
    public class RegApp : DBObject
    {
        /// <summary>
        /// Makes a new record; it joins a drawing when it is put into the drawing's table.
        /// </summary>
        public RegApp() : base(new RegAppTableRecord())
        {
        }

        internal RegApp(RegAppTableRecord refrence) : base(refrence)
        {
        }
    }
}
