using AcadApplication = Autodesk.AutoCAD.ApplicationServices.Application;
using ACAD = Autodesk.AutoCAD.DatabaseServices;

namespace NorreLia.Application
{
    /// <summary>
    /// Wraps an AutoCAD database object; Refrence holds the AutoCAD object.
    /// </summary>
    public class DBObject
    {
        #region [ Ctor ]

        protected DBObject()
        {
        }

        internal DBObject(ACAD.DBObject refrence)
        {
            Refrence = refrence;
        }

        #endregion

        #region [ Properties ]

        public ACAD.DBObject Refrence { get; set; }

        /// <summary>
        /// The drawing that holds the object; null while the object is in none.
        /// </summary>
        public Document Document
        {
            get
            {
                var document = Refrence.Database == null ? null : AcadApplication.DocumentManager.GetDocument(Refrence.Database);
                return document == null ? null : new Document(document);
            }
        }

        /// <summary>
        /// The database that holds the object; null while the object is in none.
        /// </summary>
        public Database Database
        {
            get { return Refrence.Database == null ? null : (Database)Refrence.Database; }
        }

        /// <summary>
        /// The object's XData by application name.
        /// </summary>
        public XData XData
        {
            get { return new XData(this); }
        }

        #endregion

        #region [ Methods ]

        public void Dispose()
        {
            Refrence.Dispose();
        }

        /// <summary>
        /// Wraps an AutoCAD object as the add-in's object of its kind.
        /// </summary>
        internal static DBObject From(ACAD.DBObject refrence)
        {
            switch (refrence)
            {
                case ACAD.DBDictionary dictionary: return new DBDictionary(dictionary);
                case ACAD.Xrecord xrecord: return new Xrecord(xrecord);
                case ACAD.LayerTableRecord layer: return new Layer(layer);
                case ACAD.LinetypeTableRecord lineType: return new LineType(lineType);
                case ACAD.TextStyleTableRecord textStyle: return new TextStyle(textStyle);
                case ACAD.RegAppTableRecord regApp: return new RegApp(regApp);
                case ACAD.PolygonMesh mesh: return new PolygonMesh { Refrence = mesh };
                case ACAD.Entity entity: return new Entity(entity);
                default: return new DBObject(refrence);
            }
        }

        #endregion
    }
}
