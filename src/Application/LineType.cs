using Autodesk.AutoCAD.DatabaseServices;

namespace NorreLia.Application
{
    /// <summary>
    /// Wraps a line type record of a drawing.
    /// </summary>
    public class LineType : DBObject
    {
        /// <summary>
        /// Makes a new record; it joins a drawing when it is put into the drawing's table.
        /// </summary>
        public LineType() : base(new LinetypeTableRecord())
        {
        }

        internal LineType(LinetypeTableRecord refrence) : base(refrence)
        {
        }

        public string Name
        {
            get { return ((LinetypeTableRecord)Refrence).Name; }
        }
    }
}
