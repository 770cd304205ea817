using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace NorreLia.UserInterface
{
    /// <summary>
    /// A text box with a browse button: the button opens OpenDialog and puts the chosen file
    /// into Value.
    /// </summary>
    public class BrowseBoxBase : UserControl, IControl
    {
        private readonly System.Windows.Forms.TextBox box = new System.Windows.Forms.TextBox();
        private readonly System.Windows.Forms.Button browse = new System.Windows.Forms.Button();
        private readonly OpenFileDialog openDialog = new OpenFileDialog();

        /// <summary>
        /// Constructor
        /// </summary>
        public BrowseBoxBase()
        {
            box.Dock = DockStyle.Fill;
            box.TextChanged += delegate { ValueChanged?.Invoke(this, new ValueChangedArgs(Value)); };
            browse.Dock = DockStyle.Right;
            browse.Text = "...";
            browse.Width = 24;
            browse.Click += delegate
            {
                if (openDialog.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                {
                    Value = openDialog.FileName;
                }
            };
            Controls.Add(box);
            Controls.Add(browse);
        }

        /// <summary>
        /// The file in the box.
        /// </summary>
        public object Value
        {
            get { return box.Text; }
            set { box.Text = Convert.ToString(value); }
        }

        /// <summary>
        /// The value the box is meant to hold when none is chosen.
        /// </summary>
        [DefaultValue(null)]
        public object Default { get; set; }

        /// <summary>
        /// The name warnings give the box.
        /// </summary>
        [DefaultValue(null)]
        public string Label { get; set; }

        /// <summary>
        /// Whether the box may stay empty when its page is checked.
        /// </summary>
        [DefaultValue(false)]
        public bool AllowNull { get; set; }

        /// <summary>
        /// The dialog the browse button opens; set its filter to say which files fit.
        /// </summary>
        [Browsable(false)]
        public OpenFileDialog OpenDialog
        {
            get { return openDialog; }
        }

        /// <summary>
        /// Raised when the file in the box changes.
        /// </summary>
        public event ValueChangedEventHandler ValueChanged;

        /// <summary>
        /// An empty box that may not be empty warns and fails.
        /// </summary>
        public bool Check()
        {
            return UserInterfaceExtention.Check(this, box.Text.Length == 0);
        }
    }
}
