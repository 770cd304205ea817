/*
 * A wizard page that asks a yes-or-no question about column drafting styles. Leaving the page
 * requires one of the two radio buttons to be set, and picking Yes asks for confirmation, then
 * either advances the wizard or switches back to No.
 */
using X4vckRISblwYfhcLu1;
namespace NorreLia.UserInterface
{
    using System;
    using System.Windows.Forms;


    internal partial class ColumnDetailingStyles : WizardPage
    {
        public ColumnDetailingStyles()
        {
            InitializeComponent();
        }

        public override bool OnChecked()
        {
            // If neither option is chosen, warn and keep the user on this page.
            if (!rdo_EditColumnDraftingStylesNo.Value && !rdo_EditColumnDraftingStylesYes.Value)
            {
                MessageBox.Warning(yMs8kGHnxK8u8PsnAJ.D75ygOBQH(14202));
                return false;
            }

            return base.OnChecked();
        }


        public override string Next
        {
            // The next page is the same whichever answer was chosen.
            get { return StartupPages.Get<ColumnDetailing>(); }
        }


        private void rdo_EditColumnDraftingStylesYes_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Question(
                yMs8kGHnxK8u8PsnAJ.D75ygOBQH(12786),
                MessageBoxButtons.OKCancel);
            if (result == DialogResult.OK)
            {
                this.Wizard.GoNext();
            }
            else
            {
                // Cancelling the confirmation sets No instead, so Yes stays selected only once
                // confirmed.
                rdo_EditColumnDraftingStylesNo.Value = true;
            }
        }
    }
}
