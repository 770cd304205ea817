// Stand-in for a start-up call of the protection runtime: it does nothing.
namespace DllBurgerLibrary.Internal
{
    public static class Module
    {
        public static void CreateGlobalSettings()
        {
        }
    }
}
