using System.Windows.Forms;

namespace NorreLia.UserInterface
{
    /// <summary>
    /// The frame of a wizard page: it fills its page, and its title names the step.
    /// </summary>
    public class GroupBoxWizard : System.Windows.Forms.GroupBox
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public GroupBoxWizard()
        {
            this.Dock = DockStyle.Fill;
        }
    }
}
