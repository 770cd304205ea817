namespace NorreLia.Application
{
    /// <summary>
    /// The running AutoCAD.
    /// </summary>
    public static class AutoCAD
    {
        /// <summary>
        /// The active drawing.
        /// </summary>
        public static Document Document
        {
            get { return new Document(Autodesk.AutoCAD.ApplicationServices.Application.DocumentManager.MdiActiveDocument); }
        }

        /// <summary>
        /// Handles the messages waiting for the user interface.
        /// </summary>
        public static void DoEvents()
        {
            System.Windows.Forms.Application.DoEvents();
        }
    }
}
