namespace NorreLia.UserInterface
{
    /// <summary>
    /// The "Column Calculating" step of the startup wizard; the beam detailing strategies follow it.
    /// </summary>
    internal class ColumnCalculating : WizardPage
    {
        public ColumnCalculating()
        {
            Controls.Add(new GroupBoxWizard { Text = "Column Calculating" });
        }

        public override string Next
        {
            get { return StartupPages.Get<BeamDetailingStrategies>(); }
        }
    }
}
