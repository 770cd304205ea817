namespace NorreLia.UserInterface
{
    /// <summary>
    /// The "Select Code" step of the startup wizard; the ductility level follows it.
    /// </summary>
    internal class SelectCode : WizardPage
    {
        public SelectCode()
        {
            Controls.Add(new GroupBoxWizard { Text = "Select Code" });
        }

        public override string Next
        {
            get { return StartupPages.Get<DuctilitySubject9>(); }
        }
    }
}
