namespace NorreLia.UserInterface
{
    /// <summary>
    /// The "Detailing" step of the startup wizard; the column detailing styles follow it.
    /// </summary>
    internal class Detailing : WizardPage
    {
        public Detailing()
        {
            Controls.Add(new GroupBoxWizard { Text = "Detailing" });
        }

        public override string Next
        {
            get { return StartupPages.Get<ColumnDetailingStyles>(); }
        }
    }
}
