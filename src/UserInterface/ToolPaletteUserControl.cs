/*
 * Wraps one ToolPalette in a user control: the constructor creates it and adds it as a child
 * control, and the property exposes it.
 */
using System.Windows.Forms;

namespace NorreLia.UserInterface
{
    public class ToolPaletteUserControl : UserControl
    {
        private ToolPalette                      m_ToolPalette;

        public ToolPaletteUserControl()
        {
            // Assigned through the internal setter first, so the Add below gets the new palette
            // instead of null.
            ToolPalette = new ToolPalette();
            Controls.Add(ToolPalette);
        }

        #region Public Properties

        //---------------------------------------------------------------------------
        public ToolPalette ToolPalette
        {
            get { return m_ToolPalette; }
            // Only code in this assembly can assign the palette; the constructor makes it.
            internal set { m_ToolPalette = value; }
        }

        #endregion
    }
}
