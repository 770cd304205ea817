namespace NorreLia.Application
{
    /// <summary>
    /// Reports the progress of a long operation, one step at a time.
    /// </summary>
    public delegate void Progress(ProgressParameter parameter);
}
