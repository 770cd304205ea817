/*
 * Builds a wizard page where the user picks a column zone drawing type from a group of radio
 * buttons, then advances to the ColumnCalculating page.
 */
using System.Windows.Forms;

namespace NorreLia.UserInterface
{
    internal class ColumnDetailing : WizardPage
    {
        public ColumnDetailing()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Ignores which option is checked, so this page always advances to ColumnCalculating.
        /// </summary>
        public override string Next
        {
            get
            {
                return StartupPages.Get<ColumnCalculating>();
            }
        }

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.rdo_DetailColumnSections = new RadioButton();
            this.rdo_DetailColumnSectionTable = new RadioButton();
            this.rdo_DetailColumnSummaryTable = new RadioButton();
            this.rdo_DetailColumnElevations = new RadioButton();
            this.lblMessage = new System.Windows.Forms.Label();
            this.rdo_DetailColumnReport = new RadioButton();
            this.grb = new NorreLia.UserInterface.GroupBoxWizard();

            this.grb.SuspendLayout();
            this.SuspendLayout();
            // 
            // grb
            // 
            this.grb.Controls.Add(this.rdo_DetailColumnReport);
            this.grb.Controls.Add(this.rdo_DetailColumnSections);
            this.grb.Controls.Add(this.rdo_DetailColumnSectionTable);
            this.grb.Controls.Add(this.rdo_DetailColumnSummaryTable);
            this.grb.Controls.Add(this.rdo_DetailColumnElevations);
            this.grb.Controls.Add(this.lblMessage);
            this.grb.Text = "Columns";
            // 
            // rdo_DetailColumnSections
            // 
            this.rdo_DetailColumnSections.AllowNull = true;
            this.rdo_DetailColumnSections.AutoSize = true;
            this.rdo_DetailColumnSections.Location = new System.Drawing.Point(9, 124);
            this.rdo_DetailColumnSections.Name = "rdo_DetailColumnSections";
            this.rdo_DetailColumnSections.Size = new System.Drawing.Size(65, 17);
            this.rdo_DetailColumnSections.TabIndex = 3;
            this.rdo_DetailColumnSections.TabStop = true;
            this.rdo_DetailColumnSections.Text = "Sections";
            this.rdo_DetailColumnSections.UseVisualStyleBackColor = true;
            // 
            // rdo_DetailColumnSectionTable
            // 
            this.rdo_DetailColumnSectionTable.AllowNull = true;
            this.rdo_DetailColumnSectionTable.AutoSize = true;
            this.rdo_DetailColumnSectionTable.Location = new System.Drawing.Point(9, 72);
            this.rdo_DetailColumnSectionTable.Name = "rdo_DetailColumnSectionTable";
            this.rdo_DetailColumnSectionTable.Size = new System.Drawing.Size(89, 17);
            this.rdo_DetailColumnSectionTable.TabIndex = 1;
            this.rdo_DetailColumnSectionTable.TabStop = true;
            this.rdo_DetailColumnSectionTable.Text = "Section Table";
            this.rdo_DetailColumnSectionTable.UseVisualStyleBackColor = true;
            // 
            // rdo_DetailColumnSummaryTable
            // 
            this.rdo_DetailColumnSummaryTable.AllowNull = true;
            this.rdo_DetailColumnSummaryTable.AutoSize = true;
            this.rdo_DetailColumnSummaryTable.Location = new System.Drawing.Point(9, 98);
            this.rdo_DetailColumnSummaryTable.Name = "rdo_DetailColumnSummaryTable";
            this.rdo_DetailColumnSummaryTable.Size = new System.Drawing.Size(98, 17);
            this.rdo_DetailColumnSummaryTable.TabIndex = 2;
            this.rdo_DetailColumnSummaryTable.TabStop = true;
            this.rdo_DetailColumnSummaryTable.Text = "Summary Table";
            this.rdo_DetailColumnSummaryTable.UseVisualStyleBackColor = true;
            // 
            // rdo_DetailColumnElevations
            // 
            this.rdo_DetailColumnElevations.AllowNull = true;
            this.rdo_DetailColumnElevations.AutoSize = true;
            this.rdo_DetailColumnElevations.Location = new System.Drawing.Point(9, 46);
            this.rdo_DetailColumnElevations.Name = "rdo_DetailColumnElevations";
            this.rdo_DetailColumnElevations.Size = new System.Drawing.Size(74, 17);
            this.rdo_DetailColumnElevations.TabIndex = 0;
            this.rdo_DetailColumnElevations.TabStop = true;
            this.rdo_DetailColumnElevations.Text = "Elevations";
            this.rdo_DetailColumnElevations.UseVisualStyleBackColor = true;
            // 
            // rdo_DetailColumnReport
            // 
            this.rdo_DetailColumnReport.AllowNull = true;
            this.rdo_DetailColumnReport.AutoSize = true;
            this.rdo_DetailColumnReport.Location = new System.Drawing.Point(9, 147);
            this.rdo_DetailColumnReport.Name = "rdo_DetailColumnReport";
            this.rdo_DetailColumnReport.Size = new System.Drawing.Size(58, 17);
            this.rdo_DetailColumnReport.TabIndex = 4;
            this.rdo_DetailColumnReport.TabStop = true;
            this.rdo_DetailColumnReport.Text = "Report";
            this.rdo_DetailColumnReport.UseVisualStyleBackColor = true;
            // 
            // lblMessage
            // 
            this.lblMessage.AutoSize = true;
            this.lblMessage.Location = new System.Drawing.Point(6, 22);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(176, 13);
            this.lblMessage.Text = "Select the type of column zone drawing";

            // 
            // ColumnDetailing
            // 
            this.Controls.Add(this.grb);

            this.grb.ResumeLayout(false);
            this.grb.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// Tab order matches the top-to-bottom layout: Elevations, Section Table, Summary Table,
        /// Sections, Report.
        /// </summary>
        private RadioButton rdo_DetailColumnSections;
        private RadioButton rdo_DetailColumnSectionTable;
        private RadioButton rdo_DetailColumnSummaryTable;
        private RadioButton rdo_DetailColumnElevations;
        private Label lblMessage;
        private RadioButton rdo_DetailColumnReport;
        private GroupBoxWizard grb;
    }
}
