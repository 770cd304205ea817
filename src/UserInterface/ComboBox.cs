using System;
using System.ComponentModel;

namespace NorreLia.UserInterface
{
    /// <summary>
    /// A Windows Forms combo box that the page check and Binder know; Values are its items.
    /// </summary>
    public class ComboBox : System.Windows.Forms.ComboBox, IControl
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
        /// The values the box offers.
        /// </summary>
        public ObjectCollection Values
        {
            get { return Items; }
        }

        /// <summary>
        /// Raised when another value is chosen.
        /// </summary>
        public event ValueChangedEventHandler ValueChanged;

        /// <summary>
        /// An empty box that may not be empty warns and fails.
        /// </summary>
        public bool Check()
        {
            return UserInterfaceExtention.Check(this, string.IsNullOrEmpty(Text));
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            ValueChanged?.Invoke(this, new ValueChangedArgs(SelectedItem));
        }
    }
}
