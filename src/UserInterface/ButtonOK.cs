namespace NorreLia.UserInterface
{
    /// <summary>
    /// The OK button of a dialog: pressing it closes the dialog with OK.
    /// </summary>
    public class ButtonOK : Button
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ButtonOK()
        {
            this.Text = "OK";
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }
    }
}
