/*
 * Standard Windows Forms button with its own Paint handler attached at construction.
 */
using System.Windows.Forms;

namespace NorreLia.UserInterface
{
    /// <summary>
    /// Button Control
    /// </summary>
    public partial class Button : System.Windows.Forms.Button
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public Button()
        {
            InitializeComponent();
            // Button_Paint then runs each time the button repaints.
            this.Paint += new PaintEventHandler(Button_Paint);
        }
    }
}
