/*
 * A wizard page that asks a yes/no question through two radio buttons. OnChecked stops the wizard
 * from moving on until one of them is set, and then defers to the base check. Clicking Yes asks
 * for confirmation: OK advances the wizard, while Cancel sets No instead.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using NorreLia.AppCommon;

namespace NorreLia.UserInterface
{
    partial class DuctilityEdit : WizardPage
    {
        public DuctilityEdit()
        {
            InitializeComponent();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool OnChecked()
        {
            bool ok = true;
            
            // Both buttons have AllowNull set, so neither may be selected yet.
            if (!this.rdo_DuctilityEditNo.Value && !this.rdo_DuctilityEditYes.Value)
            {
                MessageBox.Warning(Resources.kStructuralMemberHaveBadDetailing);
                ok = false;
            }
            else
            {
                ok = base.OnChecked();
            }
            
            return ok;
        }  

        public override string Next { [MethodImpl(MethodImplOptions.NoInlining)] get { return StartupPages.Get<Detailing>(); } }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void rdo_DuctilityEditYes_Click(object sender, EventArgs e)
        {
            if (MessageBox.Question(Resources.kAcceptDuctilityMemberListNO, MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                this.Wizard.GoNext();
            }
            else
            {
                // Cancelling selects No, so the page still holds an answer for OnChecked.
                this.rdo_DuctilityEditNo.Value = true;
            }
        }       
    }

    #region Wizard Designer generated code

    partial class DuctilityEdit
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(DuctilityEdit));
            this.grb = new GroupBoxWizard();
            this.rdo_DuctilityEditNo = new RadioButton();
            this.rdo_DuctilityEditYes = new RadioButton();
            this.lable1 = new Label();
            this.grb.SuspendLayout();
            this.SuspendLayout();
            // 
            // grb
            // 
            this.grb.Controls.Add(this.rdo_DuctilityEditNo);
            this.grb.Controls.Add(this.rdo_DuctilityEditYes);
            this.grb.Controls.Add(this.lable1);
            this.grb.Text = "BS 8110";
            // 
            // lable1
            // 
            this.lable1.AutoSize = true;
            this.lable1.Location = new System.Drawing.Point(6, 22);
            this.lable1.Name = "lable1";
            this.lable1.Size = new System.Drawing.Size(396, 91);
            this.lable1.Text = resources.GetString("VarDuctilityEditLabel1");
            // 
            // rdo_DuctilityEditYes
            // 
            this.rdo_DuctilityEditYes.AllowNull = true;
            this.rdo_DuctilityEditYes.AutoSize = true;
            this.rdo_DuctilityEditYes.Location = new System.Drawing.Point(9, 131);
            this.rdo_DuctilityEditYes.Name = "rdo_DuctilityEditYes";
            this.rdo_DuctilityEditYes.Size = new System.Drawing.Size(42, 17);
            this.rdo_DuctilityEditYes.TabIndex = 10;
            this.rdo_DuctilityEditYes.TabStop = true;
            this.rdo_DuctilityEditYes.Text = "Yes";
            this.rdo_DuctilityEditYes.UseVisualStyleBackColor = true;
            this.rdo_DuctilityEditYes.Click += new EventHandler(this.rdo_DuctilityEditYes_Click);
            // 
            // rdo_DuctilityEditNo
            // 
            this.rdo_DuctilityEditNo.AllowNull = true;
            this.rdo_DuctilityEditNo.AutoSize = true;
            this.rdo_DuctilityEditNo.Location = new System.Drawing.Point(58, 131);
            this.rdo_DuctilityEditNo.Name = "rdo_DuctilityEditNo";
            this.rdo_DuctilityEditNo.Size = new System.Drawing.Size(119, 17);
            this.rdo_DuctilityEditNo.TabIndex = 11;
            this.rdo_DuctilityEditNo.TabStop = true;
            this.rdo_DuctilityEditNo.Text = "No";
            this.rdo_DuctilityEditNo.UseVisualStyleBackColor = true;
            // 
            // DuctilityEdit
            // 
            this.Controls.Add(this.grb);
            this.grb.ResumeLayout(false);
            this.grb.PerformLayout();
            this.ResumeLayout(false);

        }

        #region Fields

        Label lable1;
        /// <summary>
        /// Only Yes has a Click handler, and OnChecked is the only code that reads No.
        /// </summary>
        RadioButton rdo_DuctilityEditNo, rdo_DuctilityEditYes;
        GroupBoxWizard grb;

        #endregion Fields
    }

    #endregion Wizard Designer generated code

}
