using System.Drawing;
using System.Windows.Forms;

namespace NorreLia.UserInterface
{
    partial class Button
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // Button
            // 
            this.Size = new Size(75, 23);
            this.UseVisualStyleBackColor = true;
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Draws a one-pixel frame over the button: the highlight colour while it has the focus,
        /// the dark control colour otherwise.
        /// </summary>
        private void Button_Paint(object sender, PaintEventArgs e)
        {
            Color frame = this.Focused ? SystemColors.Highlight : SystemColors.ControlDark;
            ControlPaint.DrawBorder(e.Graphics, this.ClientRectangle, frame, ButtonBorderStyle.Solid);
        }
    }
}
