namespace NorreLia.Application.Miscellaneous.ConcreteVolume
{
    /// <summary>
    /// One row of the concrete volume table: a kind of element, how many there are and their volume.
    /// </summary>
    public class VolumeResult
    {
        public string Name { get; set; }
        public int Count { get; set; }
        public double Volume { get; set; }
    }
}
