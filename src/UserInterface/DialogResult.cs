namespace NorreLia.UserInterface
{
    /// <summary>
    /// The answer of a NorreLia dialog. The values are those of
    /// System.Windows.Forms.DialogResult, so a cast converts one into the other.
    /// </summary>
    public enum DialogResult
    {
        None = 0,
        OK = 1,
        Cancel = 2,
        Abort = 3,
        Retry = 4,
        Ignore = 5,
        Yes = 6,
        No = 7
    }
}
