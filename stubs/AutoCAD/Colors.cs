// Stand-in for AutoCAD's colours (Autodesk.AutoCAD.Colors): a true colour made from red, green and blue.
namespace Autodesk.AutoCAD.Colors
{
    public sealed class Color
    {
        private Color(System.Drawing.Color colorValue)
        {
            ColorValue = colorValue;
        }

        public System.Drawing.Color ColorValue { get; }

        public static Color FromRgb(byte red, byte green, byte blue)
        {
            return new Color(System.Drawing.Color.FromArgb(red, green, blue));
        }
    }
}
