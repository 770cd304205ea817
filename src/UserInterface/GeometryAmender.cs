namespace NorreLia.UserInterface
{
    /// <summary>
    /// The "Geometry Amender" step, the last of the startup wizard: it has no Next, so leaving it
    /// ends the wizard with OK.
    /// </summary>
    internal class GeometryAmender : WizardPage
    {
        public GeometryAmender()
        {
            Controls.Add(new GroupBoxWizard { Text = "Geometry Amender" });
        }
    }
}
