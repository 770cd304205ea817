using System.Windows.Forms;

namespace NorreLia.UserInterface
{
    /// <summary>
    /// The strip of a ToolPaletteUserControl, holding its ToolStripButtons and stretching
    /// ToolStripComboBoxes.
    /// </summary>
    public class ToolPalette : System.Windows.Forms.ToolStrip
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ToolPalette()
        {
            this.GripStyle = ToolStripGripStyle.Hidden;
        }
    }
}
