/*
 * A Windows Forms dialog that lists the line types of the active drawing and lets the user pick
 * one. The list is filled once in the constructor, the OK and Cancel buttons close the form with
 * their DialogResult, and the chosen item is read from the list's selection.
 */
using System.Linq;
using System.Windows.Forms;

namespace NorreLia.Application.Setting
{
    /// <summary>
    /// Lists the active drawing's line types to choose one.
    /// </summary>
    public class LineTypeDialog : Form
    {
        /// <summary>
        /// DisplayMember makes the list show each LineType's Name property instead of its ToString.
        /// </summary>
        private readonly ListBox lstLineTypes = new ListBox { Dock = DockStyle.Fill, DisplayMember = "Name" };

        public LineTypeDialog()
        {
            var btnOK = new System.Windows.Forms.Button { Text = "OK", DialogResult = System.Windows.Forms.DialogResult.OK, Dock = DockStyle.Bottom };
            var btnCancel = new System.Windows.Forms.Button { Text = "Cancel", DialogResult = System.Windows.Forms.DialogResult.Cancel, Dock = DockStyle.Bottom };
            // The list is filled once, when the dialog is built, so line types added to the
            // drawing after that do not appear.
            lstLineTypes.Items.AddRange(new LineTypes().Cast<object>().ToArray());
            Controls.Add(lstLineTypes);
            // Docking works in reverse of the order controls are added: Cancel goes to the bottom
            // edge first, OK above it, and the fill list takes the space left over.
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            // Enter presses OK and Escape presses Cancel.
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            Text = "Line Type";
        }

        /// <summary>
        /// The chosen line type; null while none is chosen.
        /// </summary>
        public LineType LineType
        {
            get { return lstLineTypes.SelectedItem as LineType; }
        }

        public new NorreLia.UserInterface.DialogResult ShowDialog()
        {
            // Converts by the underlying number, so each WinForms result maps to the member of the
            // program's DialogResult that has the same value.
            return (NorreLia.UserInterface.DialogResult)base.ShowDialog();
        }
    }
}
