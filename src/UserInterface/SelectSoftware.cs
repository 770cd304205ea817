/*
 * A wizard page where the user ticks which structural parts to cover and picks a source option for
 * each from a combo box. OnStart fills the combo lists and binds each combo's Enabled to its
 * checkbox's Checked. OnChecked blocks advancing unless at least one part is ticked, and Next
 * leads to the SelectCode page. Checkbox changes also switch AllowNull off for ticked parts'
 * combos and on for unticked ones.
 */
using System.Windows.Forms;

namespace NorreLia.UserInterface
{
    internal class SelectSoftware : WizardPage
    {
        private Label lblType;
        private Label lblSoftware;

        private ComboBox cmb_Foundation;
        private ComboBox cmb_FloorSlab;
        private ComboBox cmb_ShearWall;
        private ComboBox cmb_Frame;

        private CheckBox chk_HaveFoundation;
        private CheckBox chk_HaveFloorSlab;
        private CheckBox chk_HaveShearWall;
        private CheckBox chk_HaveFrame;
        private GroupBoxWizard grb;

        public SelectSoftware()
        {
            InitializeComponent();
        }

        public override void OnStart()
        {
            base.OnStart();

            UserInterfaceExtention.Add(cmb_Frame.Values, new object[] { "Etabs", "Cross Section" });
            UserInterfaceExtention.Add(cmb_ShearWall.Values, new object[] { "Etabs", "Cross Section" });
            // Floor slab and foundation get a third option, Detailed-Section, that frame and shear
            // wall lack.
            UserInterfaceExtention.Add(cmb_FloorSlab.Values, new object[] { "Etabs", "Cross Section", "Detailed-Section" });
            UserInterfaceExtention.Add(cmb_Foundation.Values, new object[] { "Etabs", "Cross Section", "Detailed-Section" });

            Binder.Bind(cmb_Frame, "Enabled", chk_HaveFrame, "Checked");
            Binder.Bind(cmb_ShearWall, "Enabled", chk_HaveShearWall, "Checked");
            Binder.Bind(cmb_FloorSlab, "Enabled", chk_HaveFloorSlab, "Checked");
            Binder.Bind(cmb_Foundation, "Enabled", chk_HaveFoundation, "Checked");

            // One handler serves all four checkboxes, so ticking any of them recomputes AllowNull
            // for every combo.
            Binder.Bind(new ValueChangedEventHandler(chk_HaveParts_ValueChanged), new IControl[] { chk_HaveFrame, chk_HaveShearWall, chk_HaveFloorSlab, chk_HaveFoundation });
        }

        public override bool OnChecked()
        {
            // With no part ticked a warning is shown and false returned before base.OnChecked
            // runs.
            if (!chk_HaveFrame.Value &&
                !chk_HaveShearWall.Value &&
                !chk_HaveFloorSlab.Value &&
                !chk_HaveFoundation.Value)
            {
                MessageBox.Warning("Please Select a Entity");
                return false;
            }

            return base.OnChecked();
        }

        public override string Next
        {
            get
            {
                return StartupPages.Get<SelectCode>();
            }
        }

        private void InitializeComponent()
        {
            this.grb = new GroupBoxWizard();
            this.chk_HaveFoundation = new CheckBox();
            this.chk_HaveFloorSlab = new CheckBox();
            this.chk_HaveShearWall = new CheckBox();
            this.chk_HaveFrame = new CheckBox();
            this.cmb_Foundation = new ComboBox();
            this.cmb_FloorSlab = new ComboBox();
            this.cmb_ShearWall = new ComboBox();
            this.cmb_Frame = new ComboBox();
            this.lblSoftware = new Label();
            this.lblType = new Label();
            this.grb.SuspendLayout();
            this.SuspendLayout();
            // 
            // grb
            // 
            this.grb.Controls.Add(this.chk_HaveFoundation);
            this.grb.Controls.Add(this.chk_HaveFloorSlab);
            this.grb.Controls.Add(this.chk_HaveShearWall);
            this.grb.Controls.Add(this.chk_HaveFrame);
            this.grb.Controls.Add(this.cmb_Foundation);
            this.grb.Controls.Add(this.cmb_FloorSlab);
            this.grb.Controls.Add(this.cmb_ShearWall);
            this.grb.Controls.Add(this.cmb_Frame);
            this.grb.Controls.Add(this.lblSoftware);
            this.grb.Controls.Add(this.lblType);
            this.grb.Text = "Do You Want to Generate Calc Sheet ?";
            // 
            // chk_HaveFoundation
            // 
            this.chk_HaveFoundation.AllowNull = true;
            this.chk_HaveFoundation.AutoSize = true;
            this.chk_HaveFoundation.Location = new System.Drawing.Point(9, 154);
            this.chk_HaveFoundation.Name = "chk_HaveFoundation";
            this.chk_HaveFoundation.Size = new System.Drawing.Size(80, 17);
            this.chk_HaveFoundation.TabIndex = 6;
            this.chk_HaveFoundation.Text = "Foundaion";
            this.chk_HaveFoundation.UseVisualStyleBackColor = true;
            // 
            // chk_HaveFloorSlab
            // 
            this.chk_HaveFloorSlab.AllowNull = true;
            this.chk_HaveFloorSlab.AutoSize = true;
            this.chk_HaveFloorSlab.Location = new System.Drawing.Point(9, 127);
            this.chk_HaveFloorSlab.Name = "chk_HaveFloorSlab";
            this.chk_HaveFloorSlab.Size = new System.Drawing.Size(73, 17);
            this.chk_HaveFloorSlab.TabIndex = 4;
            this.chk_HaveFloorSlab.Text = "Floor Slab";
            this.chk_HaveFloorSlab.UseVisualStyleBackColor = true;
            // 
            // chk_HaveShearWall
            // 
            this.chk_HaveShearWall.AllowNull = true;
            this.chk_HaveShearWall.AutoSize = true;
            this.chk_HaveShearWall.Location = new System.Drawing.Point(9, 100);
            this.chk_HaveShearWall.Name = "chk_HaveShearWall";
            this.chk_HaveShearWall.Size = new System.Drawing.Size(77, 17);
            this.chk_HaveShearWall.TabIndex = 2;
            this.chk_HaveShearWall.Text = "Shear Wall";
            this.chk_HaveShearWall.UseVisualStyleBackColor = true;
            // 
            // chk_HaveFrame
            // 
            this.chk_HaveFrame.AllowNull = true;
            this.chk_HaveFrame.AutoSize = true;
            this.chk_HaveFrame.Location = new System.Drawing.Point(9, 73);
            this.chk_HaveFrame.Name = "chk_HaveFrame";
            this.chk_HaveFrame.Size = new System.Drawing.Size(56, 17);
            this.chk_HaveFrame.TabIndex = 0;
            this.chk_HaveFrame.Text = "Frame";
            this.chk_HaveFrame.UseVisualStyleBackColor = true;
            // 
            // cmb_Foundation
            // 
            this.cmb_Foundation.AllowNull = true;
            this.cmb_Foundation.FormattingEnabled = true;
            this.cmb_Foundation.Label = "Super Type :";
            this.cmb_Foundation.Location = new System.Drawing.Point(95, 152);
            this.cmb_Foundation.Name = "cmb_Foundation";
            this.cmb_Foundation.Size = new System.Drawing.Size(121, 21);
            this.cmb_Foundation.TabIndex = 7;
            // 
            // cmb_FloorSlab
            // 
            this.cmb_FloorSlab.AllowNull = true;
            this.cmb_FloorSlab.FormattingEnabled = true;
            this.cmb_FloorSlab.Label = "Super Type :";
            this.cmb_FloorSlab.Location = new System.Drawing.Point(95, 125);
            this.cmb_FloorSlab.Name = "cmb_FloorSlab";
            this.cmb_FloorSlab.Size = new System.Drawing.Size(121, 21);
            this.cmb_FloorSlab.TabIndex = 5;
            // 
            // cmb_ShearWall
            // 
            this.cmb_ShearWall.AllowNull = true;
            this.cmb_ShearWall.FormattingEnabled = true;
            this.cmb_ShearWall.Label = "Super Type :";
            this.cmb_ShearWall.Location = new System.Drawing.Point(95, 98);
            this.cmb_ShearWall.Name = "cmb_ShearWall";
            this.cmb_ShearWall.Size = new System.Drawing.Size(121, 21);
            this.cmb_ShearWall.TabIndex = 3;
            // 
            // cmb_Frame
            // 
            this.cmb_Frame.AllowNull = true;
            this.cmb_Frame.FormattingEnabled = true;
            this.cmb_Frame.Label = "Super Type :";
            this.cmb_Frame.Location = new System.Drawing.Point(95, 71);
            this.cmb_Frame.Name = "cmb_Frame";
            this.cmb_Frame.Size = new System.Drawing.Size(121, 21);
            this.cmb_Frame.TabIndex = 1;
            // 
            // lblSoftware
            // 
            this.lblSoftware.AutoSize = true;
            this.lblSoftware.Location = new System.Drawing.Point(6, 48);
            this.lblSoftware.Name = "lblSoftware";
            this.lblSoftware.Size = new System.Drawing.Size(216, 13);
            this.lblSoftware.Text = "Please Click Next For Start Selecting Parameter";
            // 
            // lblType
            // 
            this.lblType.AutoSize = true;
            this.lblType.Location = new System.Drawing.Point(6, 22);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(206, 13);
            this.lblType.Text = "Select Type and Software For Each Part";
            // 
            // SelectSoftware
            // 
            this.Controls.Add(this.grb);
            this.grb.ResumeLayout(false);
            this.grb.PerformLayout();
            this.ResumeLayout(false);

        }

        private void chk_HaveParts_ValueChanged(object sender, ValueChangedArgs e)
        {
            // Example: ticking only Frame sets cmb_Frame.AllowNull to false, while the other three
            // stay true, matching their designer default.
            cmb_Frame.AllowNull = !chk_HaveFrame.Checked;
            cmb_ShearWall.AllowNull = !chk_HaveShearWall.Checked;
            cmb_FloorSlab.AllowNull = !chk_HaveFloorSlab.Checked;
            cmb_Foundation.AllowNull = !chk_HaveFoundation.Checked;
        }
    }
}
