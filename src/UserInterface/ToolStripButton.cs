/*
 * Derives from the Windows Forms toolstrip button without adding any behavior.
 */
namespace NorreLia.UserInterface
{
    public class ToolStripButton : System.Windows.Forms.ToolStripButton
    {
        public ToolStripButton()
            : base()
        {
        }
    }
}
