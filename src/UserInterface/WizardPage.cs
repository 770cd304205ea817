using System.Linq;
using System.Windows.Forms;

namespace NorreLia.UserInterface
{
    /// <summary>
    /// One step of the Wizard: it checks its controls before the wizard leaves it, and names the
    /// page that follows it.
    /// </summary>
    public class WizardPage : UserControl
    {
        /// <summary>
        /// The wizard showing this page.
        /// </summary>
        public Wizard Wizard { get; internal set; }

        /// <summary>
        /// The key (StartupPages.Get) of the page that follows; null ends the wizard.
        /// </summary>
        public virtual string Next
        {
            get { return null; }
        }

        /// <summary>
        /// Called when the wizard has shown the page.
        /// </summary>
        public virtual void OnStart()
        {
        }

        /// <summary>
        /// Whether the wizard may leave the page: checks each NorreLia control on it, in tab order;
        /// the first that fails has warned and stops the check.
        /// </summary>
        public virtual bool OnChecked()
        {
            return Check(Controls);
        }

        private static bool Check(Control.ControlCollection controls)
        {
            foreach (Control control in controls.Cast<Control>().OrderBy(c => c.TabIndex))
            {
                IControl checkable = control as IControl;
                if (checkable != null ? !checkable.Check() : !Check(control.Controls))
                {
                    return false;
                }
            }
            return true;
        }
    }
}
