/*
 * Wizard page that places four radio buttons and a message label in a group box, and sends the
 * wizard on to the BeamDetailingStyles page.
 */
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace NorreLia.UserInterface
{
	internal class BeamDetailingStrategies : WizardPage
	{
		private RadioButton rdo_BeamStirrups;
		private RadioButton rdo_BeamSimilarBeams;
		private RadioButton rdo_BeamLongitudinalBars;
		private RadioButton rdo_BeamSimilarStories;
		private Label lblMessage;
		private GroupBoxWizard grb;

		public BeamDetailingStrategies()
		{
			InitializeComponent();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override bool OnChecked()
		{
			// Adds no check of its own, so the base class alone decides.
			return base.OnChecked();
		}

		public override string Next
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return StartupPages.Get<BeamDetailingStyles>();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			grb = new GroupBoxWizard();
			rdo_BeamStirrups = new RadioButton();
			rdo_BeamSimilarBeams = new RadioButton();
			rdo_BeamLongitudinalBars = new RadioButton();
			rdo_BeamSimilarStories = new RadioButton();
			lblMessage = new Label();
			grb.SuspendLayout();
			SuspendLayout();
			// 
			// grb
			// 
			grb.Controls.Add(rdo_BeamStirrups);
			grb.Controls.Add(rdo_BeamSimilarBeams);
			grb.Controls.Add(rdo_BeamLongitudinalBars);
			grb.Controls.Add(rdo_BeamSimilarStories);
			grb.Controls.Add(lblMessage);
			grb.Text = "";
			// 
			// rdo_BeamStirrups
			// 
			rdo_BeamStirrups.AllowNull = true;
			rdo_BeamStirrups.AutoSize = true;
			rdo_BeamStirrups.Location = new Point(9, 124);
			rdo_BeamStirrups.Name = "rdo_BeamStirrups";
			rdo_BeamStirrups.Size = new Size(62, 17);
			rdo_BeamStirrups.TabIndex = 3;
			rdo_BeamStirrups.TabStop = true;
			rdo_BeamStirrups.Text = "";
			rdo_BeamStirrups.UseVisualStyleBackColor = true;
			// 
			// rdo_BeamSimilarBeams
			// 
			rdo_BeamSimilarBeams.AllowNull = true;
			rdo_BeamSimilarBeams.AutoSize = true;
			rdo_BeamSimilarBeams.Location = new Point(9, 72);
			rdo_BeamSimilarBeams.Name = "rdo_BeamSimilarBeams";
			rdo_BeamSimilarBeams.Size = new Size(89, 17);
			rdo_BeamSimilarBeams.TabIndex = 1;
			rdo_BeamSimilarBeams.TabStop = true;
			rdo_BeamSimilarBeams.Text = "";
			rdo_BeamSimilarBeams.UseVisualStyleBackColor = true;
			// 
			// rdo_BeamLongitudinalBars
			// 
			rdo_BeamLongitudinalBars.AllowNull = true;
			rdo_BeamLongitudinalBars.AutoSize = true;
			rdo_BeamLongitudinalBars.Location = new Point(9, 98);
			rdo_BeamLongitudinalBars.Name = "rdo_BeamLongitudinalBars";
			rdo_BeamLongitudinalBars.Size = new Size(106, 17);
			rdo_BeamLongitudinalBars.TabIndex = 2;
			rdo_BeamLongitudinalBars.TabStop = true;
			rdo_BeamLongitudinalBars.Text = "";
			rdo_BeamLongitudinalBars.UseVisualStyleBackColor = true;
			// 
			// rdo_BeamSimilarStories
			// 
			rdo_BeamSimilarStories.AllowNull = true;
			rdo_BeamSimilarStories.AutoSize = true;
			rdo_BeamSimilarStories.Location = new Point(9, 46);
			rdo_BeamSimilarStories.Name = "rdo_BeamSimilarStories";
			rdo_BeamSimilarStories.Size = new Size(91, 17);
			rdo_BeamSimilarStories.TabIndex = 0;
			rdo_BeamSimilarStories.TabStop = true;
			rdo_BeamSimilarStories.Text = "";
			rdo_BeamSimilarStories.UseVisualStyleBackColor = true;
			// 
			// lblMessage
			// 
			lblMessage.AutoSize = true;
			lblMessage.Location = new Point(6, 22);
			lblMessage.Name = "lblMessage";
			lblMessage.Size = new Size(184, 13);
			lblMessage.Text = "";
			// 
			// BeamDetailingStrategies
			// 
			Controls.Add(grb);
			grb.ResumeLayout(false);
			grb.PerformLayout();
			ResumeLayout(false);
		}
	}
}
