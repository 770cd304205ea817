using Autodesk.AutoCAD.ApplicationServices;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace NorreLia.Tests
{
    /// <summary>Opens a new drawing as the active document, as the host program does.</summary>
    internal static class Drawing
    {
        public static Document Open()
        {
            return Application.DocumentManager.MdiActiveDocument = Application.DocumentManager.Add(null);
        }
    }
}
