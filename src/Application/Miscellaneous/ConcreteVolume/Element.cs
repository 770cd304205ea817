namespace NorreLia.Application.Miscellaneous.ConcreteVolume
{
    /// <summary>
    /// Base class of the structural elements
    /// </summary>
    public class Element
    {
    }
}
