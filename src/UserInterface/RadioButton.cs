using System;
using System.ComponentModel;

namespace NorreLia.UserInterface
{
    /// <summary>
    /// A Windows Forms radio button that the page check and Binder know; Value is Checked.
    /// </summary>
    public class RadioButton : System.Windows.Forms.RadioButton, IControl
    {
        /// <summary>
        /// Whether the button may stay unselected when its page is checked.
        /// </summary>
        [DefaultValue(false)]
        public bool AllowNull { get; set; }

        /// <summary>
        /// The name warnings give the button.
        /// </summary>
        [DefaultValue(null)]
        public string Label { get; set; }

        /// <summary>
        /// Whether the button is selected.
        /// </summary>
        [DefaultValue(false)]
        public bool Value
        {
            get { return Checked; }
            set { Checked = value; }
        }

        /// <summary>
        /// Raised when the button is selected or unselected.
        /// </summary>
        public event ValueChangedEventHandler ValueChanged;

        /// <summary>
        /// An unselected button that may not be empty warns and fails.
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
