/*
 * Wraps an editor selection and the filter that drives it. A filter is built by a static factory
 * from one layer name or from registered application names, then handed to SelectAll. SelectAll
 * runs the active document's editor selection and keeps both the prompt result and its set.
 * ToArray then turns the selected object ids into database objects through the database of the
 * result's document.
 */
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.EditorInput;

namespace NorreLia.Application
{
    public class SelectionSet
    {
        #region [ Properties ]

        /// <summary>
        /// Kept so that ToArray can reach the database of the document the selection came from.
        /// </summary>
        private readonly PromptSelectionResult Result;
        internal readonly Autodesk.AutoCAD.EditorInput.SelectionSet Refrence;

        #endregion

        #region [ Ctor ]

        internal SelectionSet(PromptSelectionResult result, Autodesk.AutoCAD.EditorInput.SelectionSet refrence)
        {
            this.Result = result;
            this.Refrence = refrence;
        }

        #endregion

        #region [ Methods ]

        /// <summary>
        /// Selects the objects of the active drawing that the filter matches.
        /// </summary>
        public static SelectionSet SelectAll(SelectionFilter filter)
        {
            PromptSelectionResult result = AutoCAD.Document.Refrence.Editor.SelectAll(filter.Refrence);
            return new SelectionSet(result, result.Value);
        }

        public DBObject[] ToArray()
        {
            // With no underlying set, an empty array is returned and no ids are read.
            if (this.Refrence == null) return new DBObject[0];
            
            Database db = (Database)Result.Editor.Document.Database;

            ObjectId[] ids = this.Refrence.GetObjectIds();

            // The add-in's Database wraps each object as the add-in's object of its kind.
            return db.ObjectIdsToDBObjects(ids);
        }

        #endregion
    }

    public class SelectionFilter
    {
        #region [ Properties ]

        internal Autodesk.AutoCAD.EditorInput.SelectionFilter Refrence;

        #endregion

        #region [ Ctor ]

        /// <summary>
        /// Internal, so filters come only from the static factories below, which set Refrence after
        /// construction.
        /// </summary>
        internal SelectionFilter()
        {
            this.getRefrence();
        }

        #endregion

        #region [ Methods ]

        private void getRefrence()
        {

        }

        public static SelectionFilter ByXData(string[] xdata)
        {
            TypedValue[] typedValues;
            int count = 0;

            typedValues = new TypedValue[xdata.Length];

            // Each name becomes one typed value at the same index, so ["A","B"] yields two
            // regapp-name entries in that order, and an empty array gives a filter with no
            // entries.
            while (count < xdata.Length)
            {
                typedValues[count] = new TypedValue((int)DxfCode.ExtendedDataRegAppName, xdata[count]);
                count++;
            }

            return new SelectionFilter() { Refrence = new Autodesk.AutoCAD.EditorInput.SelectionFilter(typedValues) };
        }

        public static SelectionFilter ByXData(string xdata)
        {
            TypedValue[] typedValues = new TypedValue[1] { new TypedValue((int)DxfCode.ExtendedDataRegAppName, xdata ) };

            return new SelectionFilter() { Refrence = new Autodesk.AutoCAD.EditorInput.SelectionFilter(typedValues) };
        }


        /// <summary>
        /// The filter holds a single entry that pairs the layer-name DXF code with the given name.
        /// </summary>
        public static SelectionFilter ByLayer(string layer)
        {
            TypedValue[] typedValues;

            typedValues = new TypedValue[1];

            typedValues[0] = new TypedValue((int)DxfCode.LayerName, layer);

            return new SelectionFilter() { Refrence = new Autodesk.AutoCAD.EditorInput.SelectionFilter(typedValues) };
        }

        #endregion
    }
}
