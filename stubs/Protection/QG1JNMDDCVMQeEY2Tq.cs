// Stand-in for a start-up call of the protection runtime: it does nothing.
namespace Abv9LVGLme6DnuTi2C
{
    public static class QG1JNMDDCVMQeEY2Tq
    {
        public static void f6ebtmQzEwfW0()
        {
        }
    }
}
