using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Autodesk.AutoCAD.DatabaseServices;
using ACAD = Autodesk.AutoCAD.DatabaseServices;

namespace NorreLia.Application
{
    /// <summary>
    /// Wraps a symbol table of a drawing (layers, line types, text styles or registered
    /// applications, by the kind of the derived table); records are read and put by name.
    /// </summary>
    public class DBTable : IEnumerable<DBObject>
    {
        #region [ Ctor ]

        /// <summary>
        /// The table of the active drawing.
        /// </summary>
        protected DBTable() : this(AutoCAD.Document.Database)
        {
        }

        internal DBTable(Database database)
        {
            ACAD.Database db = database.Refrence;
            ObjectId id = this is Layers ? db.LayerTableId
                : this is LineTypes ? db.LinetypeTableId
                : this is TextStyles ? db.TextStyleTableId
                : db.RegAppTableId;
            Refrence = (SymbolTable)id.GetObject(OpenMode.ForWrite);
        }

        #endregion

        public SymbolTable Refrence { get; }

        /// <summary>
        /// The record under the name, as the add-in's record of its kind; a missing name reads null.
        /// A record put under a name that the table already holds leaves the held one in place.
        /// </summary>
        public DBObject this[string name]
        {
            get { return Refrence.Has(name) ? DBObject.From(Refrence[name].GetObject(OpenMode.ForRead)) : null; }
            set
            {
                if (Refrence.Has(name)) return;
                var record = (SymbolTableRecord)value.Refrence;
                record.Name = name;
                Refrence.Add(record);
            }
        }

        public IEnumerator<DBObject> GetEnumerator()
        {
            return Refrence.Select(id => DBObject.From(id.GetObject(OpenMode.ForRead))).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
