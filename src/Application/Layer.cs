using Autodesk.AutoCAD.DatabaseServices;

namespace NorreLia.Application
{
    /// <summary>
    /// Wraps a layer record of a drawing.
    /// </summary>
    public class Layer : DBObject
    {
        /// <summary>
        /// Makes a new record; it joins a drawing when it is put into the drawing's table.
        /// </summary>
        public Layer() : base(new LayerTableRecord())
        {
        }

        internal Layer(LayerTableRecord refrence) : base(refrence)
        {
        }
    }
}
