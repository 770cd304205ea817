using System;
using System.Drawing;
using System.Windows.Forms;

namespace NorreLia.UserInterface
{
    /// <summary>
    /// The dialog that leads through the pages one at a time, with Next and Cancel buttons.
    /// Next leaves a page only when its check passes; a page with no Next ends the wizard with OK.
    /// </summary>
    public class Wizard : Form
    {
        private readonly string first;
        private readonly System.Windows.Forms.Panel content = new System.Windows.Forms.Panel();
        private readonly System.Windows.Forms.Button next = new System.Windows.Forms.Button();
        private readonly System.Windows.Forms.Button cancel = new System.Windows.Forms.Button();

        /// <summary>
        /// A wizard that opens at the page that the key (StartupPages.Get) names.
        /// </summary>
        public Wizard(string firstPage)
        {
            first = firstPage;
            System.Windows.Forms.Panel buttons = new System.Windows.Forms.Panel { Dock = DockStyle.Bottom, Height = 40 };
            next.Text = "Next";
            next.Location = new Point(264, 8);
            next.Click += delegate { GoNext(); };
            cancel.Text = "Cancel";
            cancel.Location = new Point(349, 8);
            cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            buttons.Controls.Add(next);
            buttons.Controls.Add(cancel);
            content.Dock = DockStyle.Fill;
            Controls.Add(content);
            Controls.Add(buttons);
            CancelButton = cancel;
            ClientSize = new Size(440, 260);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "NorreLia";
        }

        /// <summary>
        /// Raised when the wizard has shown another page.
        /// </summary>
        public event EventHandler<WizardPageChangedArgs> PageChanged;

        /// <summary>
        /// The page shown.
        /// </summary>
        internal WizardPage Page { get; private set; }

        /// <summary>
        /// Leaves the page when its check passes: shows the page that its Next names, or closes
        /// the wizard with OK when it names none.
        /// </summary>
        public void GoNext()
        {
            if (!Page.OnChecked())
            {
                return;
            }
            if (Page.Next == null)
            {
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            else
            {
                Show(Page.Next);
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            Show(first);
        }

        /// <summary>
        /// Shows the page that the key names and starts it. The focus stays on Next, so that no
        /// control of the page gets it, and a radio button is not clicked by getting it.
        /// </summary>
        private void Show(string key)
        {
            WizardPage page = StartupPages.Create(key);
            page.Wizard = this;
            page.Dock = DockStyle.Fill;
            ActiveControl = next;
            content.Controls.Clear();
            content.Controls.Add(page);
            Page = page;
            page.OnStart();
            PageChanged?.Invoke(this, new WizardPageChangedArgs(page));
        }
    }
}
