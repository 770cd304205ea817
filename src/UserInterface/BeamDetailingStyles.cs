namespace NorreLia.UserInterface
{
    /// <summary>
    /// The "Beam Detailing Styles" step of the startup wizard; the frame files follow it.
    /// </summary>
    internal class BeamDetailingStyles : WizardPage
    {
        public BeamDetailingStyles()
        {
            Controls.Add(new GroupBoxWizard { Text = "Beam Detailing Styles" });
        }

        public override string Next
        {
            get { return StartupPages.Get<DetailFrameFiles>(); }
        }
    }
}
