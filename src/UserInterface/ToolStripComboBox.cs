using System.Windows.Forms;
using System.Drawing;

namespace NorreLia.UserInterface
{
    public class ToolStripComboBox : System.Windows.Forms.ToolStripComboBox
    {
        private bool m_bStrech;

        //---------------------------------------------------------------------------
        public ToolStripComboBox()
            : base()
        {
        }

        //---------------------------------------------------------------------------
        public ToolStripComboBox(string name)
            : base(name)
        {
        }

        //---------------------------------------------------------------------------
        public bool Strech
        {
            get { return m_bStrech; }
            set { m_bStrech = value; }
        }

        //---------------------------------------------------------------------------
        //
        // This is an override of the compute-size logic. Because this is a custom control, we can make it
        // behave however we wish. 
        //
        // We'll implement our own control-layout behavior here.
        //
        public override System.Drawing.Size GetPreferredSize(Size constrainingSize)
        {
            //
            // Without stretching the standard size is used.
            //
            if (!Strech)
            {
                return base.GetPreferredSize(constrainingSize);
            }

            //
            // Is the item on the overflow or is the parent toolstrip vertical? Then keep the default size.
            //
            bool bHuggingEdge = IsOnOverflow ||
                                (Owner.Orientation == Orientation.Vertical);

            if (bHuggingEdge)
            {
                // On the overflow or in a vertical strip there is no free row width to share.
                return this.DefaultSize;
            }

            Rectangle displayRect = Owner.DisplayRectangle;
            int itemWidth = displayRect.Width;

            //
            // Get the overflow button as well as its size. We want to know on how much space we have to play with
            //
            ToolStripItem overflowButton = Owner.OverflowButton;
            if (overflowButton.Visible)
            {
                itemWidth -= overflowButton.Width;
                Padding margin = overflowButton.Margin;
                itemWidth -= (margin.Horizontal);
            }

            // 
            // Now take into account all the rest of the visible items in the toolbar. Other items take
            // their width and margins, combo boxes only their margins since they share the remaining space.
            //
            int cShareableItems = 0;

            foreach (ToolStripItem item in Owner.Items)
            {
                if (item.IsOnOverflow)
                {
                    continue;
                }

                // Only stretching NorreLia combos share space; a plain System combo or one that
                // doesn't stretch is charged its full width.
                if (item is ToolStripComboBox combo && combo.Strech)
                {
                    // The loop also reaches this item, so the count includes itself and its own
                    // margin is taken off here.
                    cShareableItems++;
                    Padding margin = item.Margin;
                    itemWidth -= (margin.Horizontal);
                }
                else
                {
                    itemWidth -= (item.Width);
                    Padding margin = item.Margin;
                    itemWidth -= (margin.Horizontal);
                }
            }

            //
            // Divide up the remaining space among the combo boxes.
            //
            if (cShareableItems > 1)
            {
                // With one sharer it takes all remaining space. Example: 600 display, overflow
                // 20+2 margin, a button 100+2, two combos with margins of 2 each:
                // 600-22-102-4=472, giving 236 each.
                itemWidth /= cShareableItems;
            }

            //
            // Never get smaller than the default width.
            //
            if (itemWidth < this.DefaultSize.Width)
            {
                // Crowded toolbars can push the remainder to zero or below; the clamp keeps a
                // usable width.
                itemWidth = this.DefaultSize.Width;
            }

            // Only the width is replaced; the height stays as the base control computes it.
            Size size = base.GetPreferredSize(constrainingSize);
            size.Width = itemWidth;

            return size;
        }
    }
}
