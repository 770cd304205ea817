namespace NorreLia.UserInterface
{
    /// <summary>
    /// A NorreLia control: the page check asks it to Check itself, and Binder listens to its
    /// ValueChanged.
    /// </summary>
    public interface IControl
    {
        /// <summary>
        /// Whether the control may be left empty when its page is checked.
        /// </summary>
        bool AllowNull { get; set; }

        /// <summary>
        /// The name the user knows the control by; warnings about it name it.
        /// </summary>
        string Label { get; set; }

        /// <summary>
        /// Checks the control's value, warns when it is wrong, and tells whether it passed.
        /// </summary>
        bool Check();

        /// <summary>
        /// Raised when the control's value changes.
        /// </summary>
        event ValueChangedEventHandler ValueChanged;
    }
}
