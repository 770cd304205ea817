using Autodesk.AutoCAD.ApplicationServices;
using AcadApplication = Autodesk.AutoCAD.ApplicationServices.Application;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace NorreLia.Tests
{
    /// <summary>Opens a new drawing as the active document, as the host program does.</summary>
    internal static class Drawing
    {
        public static Document Open()
        {
            return AcadApplication.DocumentManager.MdiActiveDocument = AcadApplication.DocumentManager.Add(null);
        }
    }
}
