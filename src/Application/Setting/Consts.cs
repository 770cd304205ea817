/*
 * Holds string constants: category and property names such as drawing, dimension, text and length,
 * the unit text m, and a description for editing an entity's length unit.
 */
namespace NorreLia.Application.Setting
{
    public class Consts
    {
        public const string Drawing = "Drawing";
        public const string Dimension = "Dimension";
        public const string Polyline = "Polyline";
        public const string Text = "Text";
        public const string Geometry = "Geometry";
        public const string Unit = "Unit";
        public const string Length = "Length";
        public const string Pattern = "Pattern";
        public const string m = "m";
        public const string LengthUnitDescription = "Edit length unit of entity";
    }
}
