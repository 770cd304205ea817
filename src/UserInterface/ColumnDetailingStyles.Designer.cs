using X4vckRISblwYfhcLu1;
namespace NorreLia.UserInterface
{
    using System.Drawing;
    using System.Windows.Forms;

    partial class ColumnDetailingStyles
    {
        private Label lable1;
        private RadioButton rdo_EditColumnDraftingStylesNo;
        private RadioButton rdo_EditColumnDraftingStylesYes;
        private GroupBoxWizard grb;

        private void InitializeComponent()
        {
            this.grb = new GroupBoxWizard();
            this.rdo_EditColumnDraftingStylesNo = new RadioButton();
            this.rdo_EditColumnDraftingStylesYes = new RadioButton();
            this.lable1 = new Label();
            this.grb.SuspendLayout();
            this.SuspendLayout();
            // 
            // grb
            // 
            this.grb.Controls.Add(this.rdo_EditColumnDraftingStylesNo);
            this.grb.Controls.Add(this.rdo_EditColumnDraftingStylesYes);
            this.grb.Controls.Add(this.lable1);
            this.grb.Text = yMs8kGHnxK8u8PsnAJ.D75ygOBQH(14272);
            // 
            // rdo_EditColumnDraftingStylesNo
            // 
            this.rdo_EditColumnDraftingStylesNo.AllowNull = true;
            this.rdo_EditColumnDraftingStylesNo.AutoSize = true;
            this.rdo_EditColumnDraftingStylesNo.Location = new Point(58, 100);
            this.rdo_EditColumnDraftingStylesNo.Name = yMs8kGHnxK8u8PsnAJ.D75ygOBQH(14320);
            this.rdo_EditColumnDraftingStylesNo.Size = new Size(119, 17);
            this.rdo_EditColumnDraftingStylesNo.TabIndex = 11;
            this.rdo_EditColumnDraftingStylesNo.TabStop = true;
            this.rdo_EditColumnDraftingStylesNo.Text = yMs8kGHnxK8u8PsnAJ.D75ygOBQH(14384);
            this.rdo_EditColumnDraftingStylesNo.UseVisualStyleBackColor = true;
            // 
            // rdo_EditColumnDraftingStylesYes
            // 
            this.rdo_EditColumnDraftingStylesYes.AllowNull = true;
            this.rdo_EditColumnDraftingStylesYes.AutoSize = true;
            this.rdo_EditColumnDraftingStylesYes.Location = new Point(9, 100);
            this.rdo_EditColumnDraftingStylesYes.Name = yMs8kGHnxK8u8PsnAJ.D75ygOBQH(14420);
            this.rdo_EditColumnDraftingStylesYes.Size = new Size(42, 17);
            this.rdo_EditColumnDraftingStylesYes.TabIndex = 10;
            this.rdo_EditColumnDraftingStylesYes.TabStop = true;
            this.rdo_EditColumnDraftingStylesYes.Text = yMs8kGHnxK8u8PsnAJ.D75ygOBQH(12994);
            this.rdo_EditColumnDraftingStylesYes.UseVisualStyleBackColor = true;
            this.rdo_EditColumnDraftingStylesYes.Click += new System.EventHandler(this.rdo_EditColumnDraftingStylesYes_Click);
            // 
            // lable1
            // 
            this.lable1.AutoSize = true;
            this.lable1.Location = new Point(6, 22);
            this.lable1.Name = yMs8kGHnxK8u8PsnAJ.D75ygOBQH(14486);
            this.lable1.Size = new Size(267, 65);
            this.lable1.Text = yMs8kGHnxK8u8PsnAJ.D75ygOBQH(14502);
            this.Controls.Add(this.grb);
            this.grb.ResumeLayout(false);
            this.grb.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
