using System;
using System.ComponentModel;

namespace NorreLia.UserInterface
{
    /// <summary>
    /// A Windows Forms check box that the page check and Binder know; Value is Checked.
    /// </summary>
    public class CheckBox : System.Windows.Forms.CheckBox, IControl
    {
        /// <summary>
        /// Whether the box may stay unticked when its page is checked.
        /// </summary>
        [DefaultValue(false)]
        public bool AllowNull { get; set; }

        /// <summary>
        /// The name warnings give the box.
        /// </summary>
        [DefaultValue(null)]
        public string Label { get; set; }

        /// <summary>
        /// Whether the box is ticked.
        /// </summary>
        [DefaultValue(false)]
        public bool Value
        {
            get { return Checked; }
            set { Checked = value; }
        }

        /// <summary>
        /// Raised when the box is ticked or unticked.
        /// </summary>
        public event ValueChangedEventHandler ValueChanged;

        /// <summary>
        /// An unticked box that may not be empty warns and fails.
        /// </summary>
        public bool Check()
        {
            return UserInterfaceExtention.Check(this, !Checked);
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            ValueChanged?.Invoke(this, new ValueChangedArgs(Checked));
        }
    }
}
