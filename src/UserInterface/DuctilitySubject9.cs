/*
 * Wizard page offering High or Medium ductility options; it passes its check only once one is
 * selected, and takes its next page from StartupPages for DuctilityEdit.
 */
namespace NorreLia.UserInterface
{
	internal class DuctilitySubject9 : WizardPage
	{

		private System.Windows.Forms.Label lable1;

		private RadioButton rdo_DuctilitySubject9High;

		private RadioButton rdo_DuctilitySubject9Medium;

		private GroupBoxWizard grb;

		public DuctilitySubject9()
		{
			InitializeComponent();
		}

		public override bool OnChecked()
		{
			bool chosen = this.rdo_DuctilitySubject9High.Value || this.rdo_DuctilitySubject9Medium.Value;
			if (!chosen)
			{
				MessageBox.Warning("Select The Discreaptions.");
			}

            // With no selection, && skips base.OnChecked, so only the warning shows.
            return chosen && base.OnChecked();
		}
        public override string Next
		{
			get
			{
				return StartupPages.Get<DuctilityEdit>();
			}
		}
		private void InitializeComponent()
		{
			this.grb = new GroupBoxWizard();
			this.rdo_DuctilitySubject9High = new RadioButton();
			this.rdo_DuctilitySubject9Medium = new RadioButton();
			this.lable1 = new System.Windows.Forms.Label();
			this.grb.SuspendLayout();
			base.SuspendLayout();

				this.grb.Controls.Add(this.rdo_DuctilitySubject9High);
				this.grb.Controls.Add(this.rdo_DuctilitySubject9Medium);
				this.grb.Controls.Add(this.lable1);
				this.grb.Text = "Ductility";

				this.rdo_DuctilitySubject9High.AllowNull = true;
				this.rdo_DuctilitySubject9High.AutoSize = true;
				this.rdo_DuctilitySubject9High.Location = new System.Drawing.Point(9, 69);
				this.rdo_DuctilitySubject9High.Name = "rdo_DuctilitySubject9High";
				this.rdo_DuctilitySubject9High.Size = new System.Drawing.Size(46, 17);
				this.rdo_DuctilitySubject9High.TabIndex = 9;
				this.rdo_DuctilitySubject9High.TabStop = true;
				this.rdo_DuctilitySubject9High.Text = "High";
				this.rdo_DuctilitySubject9High.UseVisualStyleBackColor = true;

				this.rdo_DuctilitySubject9Medium.AllowNull = true;
				this.rdo_DuctilitySubject9Medium.AutoSize = true;
				this.rdo_DuctilitySubject9Medium.Location = new System.Drawing.Point(9, 46);
				this.rdo_DuctilitySubject9Medium.Name = "rdo_DuctilitySubject9Medium";
				this.rdo_DuctilitySubject9Medium.Size = new System.Drawing.Size(61, 17);
				this.rdo_DuctilitySubject9Medium.TabIndex = 8;
				this.rdo_DuctilitySubject9Medium.TabStop = true;
				this.rdo_DuctilitySubject9Medium.Text = "Medium";
				this.rdo_DuctilitySubject9Medium.UseVisualStyleBackColor = true;

				this.lable1.AutoSize = true;
				this.lable1.Location = new System.Drawing.Point(6, 22);
				this.lable1.Name = "lable1";
				this.lable1.Size = new System.Drawing.Size(114, 13);
				this.lable1.Text = "Ductility Discriptions";

				base.Controls.Add(this.grb);
				this.grb.ResumeLayout(false);
				this.grb.PerformLayout();
				base.ResumeLayout(false);
		}

	}
}
