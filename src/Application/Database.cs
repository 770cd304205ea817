/*
 * Wraps an AutoCAD drawing database and hands out the program's wrappers over it: the named
 * objects dictionary, the registered applications table, and the objects behind a set of ids. The
 * wrappers hold no state of their own, so every read builds a fresh one over the same AutoCAD
 * objects.
 */
using System.Linq;
using Autodesk.AutoCAD.DatabaseServices;
using ACAD = Autodesk.AutoCAD.DatabaseServices;

namespace NorreLia.Application
{
    /// <summary>
    /// Wraps an AutoCAD database: the data of a drawing.
    /// </summary>
    public class Database
    {
        private Database(ACAD.Database refrence)
        {
            Refrence = refrence;
        }

        public ACAD.Database Refrence { get; }

        /// <summary>
        /// Each cast builds a new wrapper around the given database, so two casts of one database
        /// give two distinct wrappers.
        /// </summary>
        public static explicit operator Database(ACAD.Database refrence)
        {
            return new Database(refrence);
        }

        /// <summary>
        /// The drawing's named objects dictionary.
        /// </summary>
        public NamedObjectsDictionary NamedObjectsDictionary
        {
            // Each read opens the dictionary for write and wraps it anew, so separate reads reach
            // the same AutoCAD dictionary through different wrappers.
            get { return new NamedObjectsDictionary { Refrence = (ACAD.DBDictionary)Refrence.NamedObjectsDictionaryId.GetObject(OpenMode.ForWrite) }; }
        }

        internal RegApps RegApps
        {
            get { return new RegApps(this); }
        }

        public DBObject[] ObjectIdsToDBObjects(ObjectId[] ids)
        {
            // Opens every id for read and wraps the object through DBObject.From; the result keeps
            // the order of the ids.
            return ids.Select(id => DBObject.From(id.GetObject(OpenMode.ForRead))).ToArray();
        }
    }
}
