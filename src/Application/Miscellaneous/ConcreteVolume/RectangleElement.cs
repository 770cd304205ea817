namespace NorreLia.Application.Miscellaneous.ConcreteVolume
{
    /// <summary>
    /// Base class of the elements that can be converted to a solid
    /// </summary>
    public class RectangleElement : Element
    {
        /// <summary>
        /// 步长
        /// </summary>
        public double Step { get; set; }
        /// <summary>
        /// Returns null unless a subclass overrides it, so callers must check for null before using
        /// the solid.
        /// </summary>
        public virtual Solid ToSolid() { return null; }
    }
}
