using System.Windows.Forms;

namespace NorreLia.UserInterface
{
    /// <summary>
    /// The add-in's message boxes: a warning, and a question that gives a NorreLia DialogResult.
    /// </summary>
    public static class MessageBox
    {
        private const string Caption = "NorreLia";

        /// <summary>
        /// Shows a message with a warning icon and an OK button.
        /// </summary>
        public static void Warning(string text)
        {
            System.Windows.Forms.MessageBox.Show(text, Caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Asks a question with the given buttons and gives the one that was pressed.
        /// </summary>
        public static DialogResult Question(string text, MessageBoxButtons buttons)
        {
            return (DialogResult)System.Windows.Forms.MessageBox.Show(text, Caption, buttons, MessageBoxIcon.Question);
        }
    }
}
