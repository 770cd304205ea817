/*
 * A wizard page that asks for an e2k model file and a text file, then sends the wizard on to the
 * geometry correction page.
 */
using System.Windows.Forms;

namespace NorreLia.UserInterface
{
    internal class DetailFrameFiles : WizardPage

   {
        public DetailFrameFiles()
        {
            InitializeComponent();
        }

        public override string Next
        
        {
            get
            {
                // The wizard moves from this page to the geometry correction page.
                return StartupPages.Get<GeometryAmender>();
                
            }
        }

        public override void OnStart()
        {
            base.OnStart();
        }
                     
        /// <summary>
        /// Places the model-file picker (tab index 10) above the text-file picker (tab index 12) in
        /// one group box, and holds layout until every control has been added.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblType = new Label();
            this.lble2k = new Label();
            this.brx_DetailFrameModelFile = new BrowseBox();
            this.brx_DetalFrameTextFile = new BrowseBox();
            this.label1 = new Label();
            this.grb = new GroupBoxWizard();
            this.grb.SuspendLayout();
            this.SuspendLayout();
            // 
            // grb
            // 
            this.grb.Controls.Add(this.label1);
            this.grb.Controls.Add(this.brx_DetalFrameTextFile);
            this.grb.Controls.Add(this.lble2k);
            this.grb.Controls.Add(this.brx_DetailFrameModelFile);
            this.grb.Controls.Add(this.lblType);           
            this.grb.Text = "Required Files";
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 74);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(25, 13);
            this.label1.Text = @"Text File";
            //
            // brx_DetalFrameTextFile
            //
            this.brx_DetalFrameTextFile.Default = "";
            this.brx_DetalFrameTextFile.Label = "Load / Mass";
            this.brx_DetalFrameTextFile.Location = new System.Drawing.Point(76, 71);
            this.brx_DetalFrameTextFile.Name = "brx_DetalFrameTextFile";
            this.brx_DetalFrameTextFile.OpenDialog.DefaultExt = "txt";
            this.brx_DetalFrameTextFile.OpenDialog.Filter = "Text File (*.txt)|*.txt";
            this.brx_DetalFrameTextFile.Size = new System.Drawing.Size(271, 20);
            this.brx_DetalFrameTextFile.TabIndex = 12;
            this.brx_DetalFrameTextFile.Value = "";
            //
            // lble2k
            //
            this.lble2k.AutoSize = true;
            this.lble2k.Location = new System.Drawing.Point(6, 48);
            this.lble2k.Name = "label2";
            this.lble2k.Size = new System.Drawing.Size(64, 13);
            this.lble2k.Text = "E2k File";
            //
            // brx_DetailFrameModelFile
            //
            this.brx_DetailFrameModelFile.Default = "";
            this.brx_DetailFrameModelFile.Label = "Model File";
            this.brx_DetailFrameModelFile.Location = new System.Drawing.Point(76, 45);
            this.brx_DetailFrameModelFile.Name = "brx_DetailFrameModelFile";
            this.brx_DetailFrameModelFile.OpenDialog.DefaultExt = "e2k";
            this.brx_DetailFrameModelFile.OpenDialog.Filter = "ETABS File (*.e2k)|*.e2k";
            this.brx_DetailFrameModelFile.Size = new System.Drawing.Size(271, 20);
            this.brx_DetailFrameModelFile.TabIndex = 10;
            this.brx_DetailFrameModelFile.Value = "";
            //
            // lblType
            //
            this.lblType.AutoSize = true;
            this.lblType.Location = new System.Drawing.Point(6, 22);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(155, 13);
            this.lblType.Text = @"Location of E2K file";
            // 
            // DetailFrameFiles
            // 
           this.Controls.Add(this.grb);
           this.grb.ResumeLayout(false);
           this.grb.PerformLayout();
           this.ResumeLayout(false);
        }

#region Designer
        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.Label lble2k;
        private BrowseBox brx_DetailFrameModelFile;
        private BrowseBox brx_DetalFrameTextFile;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox grb;
#endregion
    }
}
