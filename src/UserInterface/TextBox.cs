using System;
using System.ComponentModel;

namespace NorreLia.UserInterface
{
    /// <summary>
    /// A Windows Forms text box that the page check and Binder know; Value is its text.
    /// </summary>
    public class TextBox : System.Windows.Forms.TextBox, IControl
    {
        /// <summary>
        /// Whether the box may stay empty when its page is checked.
        /// </summary>
        [DefaultValue(false)]
        public bool AllowNull { get; set; }

        /// <summary>
        /// The name warnings give the box.
        /// </summary>
        [DefaultValue(null)]
        public string Label { get; set; }

        /// <summary>
        /// The text of the box.
        /// </summary>
        [DefaultValue("")]
        public string Value
        {
            get { return Text; }
            set { Text = value; }
        }

        /// <summary>
        /// Raised when the text changes.
        /// </summary>
        public event ValueChangedEventHandler ValueChanged;

        /// <summary>
        /// An empty box that may not be empty warns and fails; NumericBox adds its own rules.
        /// </summary>
        public virtual bool Check()
        {
            return UserInterfaceExtention.Check(this, Text.Length == 0);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            ValueChanged?.Invoke(this, new ValueChangedArgs(Text));
        }
    }
}
