/*
 * Builds a form with a resizable grid above an OK button, and declares two empty list-control
 * subclasses.
 */
using System.Drawing;
using System.Windows.Forms;

namespace NorreLia.UserInterface
{
    public class View : Form
    {
        public View()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.DataGrid = new NorreLia.UserInterface.DataGrid();
            this.btnOK = new NorreLia.UserInterface.ButtonOK();
            ((System.ComponentModel.ISupportInitialize)(this.DataGrid)).BeginInit();
            this.SuspendLayout();
            this.DataGrid.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.DataGrid.Location = new Point(0, 0);
            this.DataGrid.Name = "DataGrid";
            this.DataGrid.Size = new Size(480, 277);
            this.DataGrid.TabIndex = 0;
            this.btnOK.Location = new Point(393, 283);
            this.btnOK.Name = "btnOK";
            this.btnOK.TabIndex = 1;
            this.btnOK.UseVisualStyleBackColor = true;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(480, 313);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.DataGrid);
            this.Name = "View";
            this.ShowIcon = false;
            ((System.ComponentModel.ISupportInitialize)(this.DataGrid)).EndInit();
            this.ResumeLayout(false);
        }
        
        public DataGrid DataGrid;
        private ButtonOK btnOK;
    }

    public class RebarCheckedListBox : System.Windows.Forms.CheckedListBox
    {
    }
     
    public class RebarComboBox : System.Windows.Forms.ComboBox
    {
    }
}
