/*
 * Exchanges the contents of two variables through a temporary, using ref parameters.
 */
namespace NorreLia.Data
{
    public static class Swap
    {
        public static void Change<T>(ref T a, ref T b)
        {
            var c = a;
            a = b;
            b = c;
        }
    }
}
