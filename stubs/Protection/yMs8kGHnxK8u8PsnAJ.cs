// Stand-in for the protection runtime's hidden-string call. It never gives the hidden text:
// it returns "#" followed by the number it is given.
namespace X4vckRISblwYfhcLu1
{
    public static class yMs8kGHnxK8u8PsnAJ
    {
        public static string D75ygOBQH(int number)
        {
            return "#" + number;
        }
    }
}
