using System.Collections;
using System.Windows.Forms;

namespace NorreLia.UserInterface
{
    /// <summary>
    /// Helpers shared by the NorreLia controls and pages.
    /// </summary>
    public static class UserInterfaceExtention
    {
        /// <summary>
        /// Adds the items to a list of values, such as a combo box's Values.
        /// </summary>
        public static void Add(IList values, object[] items)
        {
            foreach (object item in items)
            {
                values.Add(item);
            }
        }

        /// <summary>
        /// The name that warnings use for a control: its Label, or its Name when it has none.
        /// </summary>
        public static string GetLable(IControl control)
        {
            return string.IsNullOrEmpty(control.Label) ? ((Control)control).Name : control.Label;
        }

        /// <summary>
        /// The check every NorreLia control shares: one that may not be empty and is empty warns
        /// with its label and fails.
        /// </summary>
        internal static bool Check(IControl control, bool empty)
        {
            if (empty && !control.AllowNull)
            {
                MessageBox.Warning(GetLable(control) + " must not be empty.");
                return false;
            }
            return true;
        }
    }
}
