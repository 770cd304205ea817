namespace NorreLia.Application
{
    /// <summary>
    /// One step of a long operation: the item of the step, and the step's zero-based number of Count.
    /// </summary>
    public class ProgressParameter
    {
        public object Argument { get; set; }
        public int Count { get; set; }
        public int Current { get; set; }
    }
}
