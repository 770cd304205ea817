namespace NorreLia.Application
{
    /// <summary>
    /// How one solid is combined into another.
    /// </summary>
    public enum BooleanAction
    {
        Union = 0,
        Intersect = 1,
        Subtract = 2
    }
}
