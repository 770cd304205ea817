// Stand-in for AutoCAD's application (Autodesk.AutoCAD.ApplicationServices): its drawings, the
// active one, and modal dialogs shown over it.
using System.Collections.Generic;
using System.Windows.Forms;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.EditorInput;

namespace Autodesk.AutoCAD.ApplicationServices
{
    public static class Application
    {
        public static DocumentCollection DocumentManager { get; } = new DocumentCollection();

        /// <summary>
        /// This stub shows the form with no owner window, while AutoCAD's ShowModalDialog shows it
        /// over the AutoCAD main window.
        /// </summary>
        public static DialogResult ShowModalDialog(Form formToShow) => formToShow.ShowDialog();
    }

    public sealed class DocumentCollection
    {
        private readonly List<Document> documents = new List<Document>();

        public Document MdiActiveDocument { get; set; }

        /// <summary>Opens a new drawing; the stand-in has no templates.</summary>
        public Document Add(string templateFileName)
        {
            var document = new Document(new Database(true, false));
            documents.Add(document);
            return document;
        }

        public Document GetDocument(Database db) => documents.Find(d => d.Database == db);
    }

    public sealed class Document
    {
        internal Document(Database database)
        {
            Database = database;
            Editor = new Editor(this);
        }

        public Database Database { get; }
        public Editor Editor { get; }
    }
}
