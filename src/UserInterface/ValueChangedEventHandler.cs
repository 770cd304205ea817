namespace NorreLia.UserInterface
{
    /// <summary>
    /// Handles the change of a NorreLia control's value; e holds the new value.
    /// </summary>
    public delegate void ValueChangedEventHandler(object sender, ValueChangedArgs e);
}
