using Autodesk.AutoCAD.DatabaseServices;
using ACAD = Autodesk.AutoCAD.DatabaseServices;

namespace NorreLia.Application
{
    /// <summary>
    /// Wraps an AutoCAD dictionary: objects by name, each read back as the add-in's object of its kind.
    /// </summary>
    public class DBDictionary : DBObject
    {
        /// <summary>
        /// Makes a new dictionary; it joins a drawing when it is put into one of the drawing's dictionaries.
        /// </summary>
        public DBDictionary() : base(new ACAD.DBDictionary())
        {
        }

        internal DBDictionary(ACAD.DBDictionary refrence) : base(refrence)
        {
        }

        public new ACAD.DBDictionary Refrence { get { return base.Refrence as ACAD.DBDictionary; } set { base.Refrence = value; } }

        /// <summary>
        /// Access an entry by name; a missing name reads null, and a write replaces the entry.
        /// </summary>
        public DBObject this[string key]
        {
            get { return Refrence.Contains(key) ? From(Refrence.GetAt(key).GetObject(OpenMode.ForRead)) : null; }
            set { Refrence.SetAt(key, value.Refrence); }
        }
    }
}
