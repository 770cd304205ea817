namespace NorreLia.Application
{
    /// <summary>
    /// Wraps an AutoCAD document: an open drawing.
    /// </summary>
    public class Document
    {
        internal Document(Autodesk.AutoCAD.ApplicationServices.Document refrence)
        {
            Refrence = refrence;
        }

        public Autodesk.AutoCAD.ApplicationServices.Document Refrence { get; }

        public Database Database
        {
            get { return (Database)Refrence.Database; }
        }
    }
}
