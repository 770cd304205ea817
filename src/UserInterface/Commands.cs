using Autodesk.AutoCAD.Runtime;

namespace NorreLia.UserInterface
{
    /// <summary>
    /// The add-in's AutoCAD commands.
    /// </summary>
    public class Commands
    {
        /// <summary>
        /// Opens the startup wizard at its first page, SelectSoftware, as a modal dialog.
        /// </summary>
        [CommandMethod("StartupWizard")]
        public static void StartupWizard()
        {
            using (Wizard wizard = new Wizard(StartupPages.Get<SelectSoftware>()))
            {
                Autodesk.AutoCAD.ApplicationServices.Application.ShowModalDialog(wizard);
            }
        }
    }
}
