using Autodesk.AutoCAD.DatabaseServices;

namespace NorreLia.Application
{
    /// <summary>
    /// Wraps a text style record of a drawing.
    /// </summary>
    public class TextStyle : DBObject
    {
        /// <summary>
        /// Makes a new record; it joins a drawing when it is put into the drawing's table.
        /// </summary>
        public TextStyle() : base(new TextStyleTableRecord())
        {
        }

        internal TextStyle(TextStyleTableRecord refrence) : base(refrence)
        {
        }
    }
}
