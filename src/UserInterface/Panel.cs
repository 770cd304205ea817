/*
 * Subclasses the WinForms Panel so that each construction first calls Globals.EarlyLoadGlobals and
 * then passes the new instance to the LoadCustomizations hook; two static flags return fixed
 * values.
 */
namespace NorreLia.UserInterface
{
    using Abv9LVGLme6DnuTi2C;
    using System.Runtime.CompilerServices;

    public partial class Panel : global::System.Windows.Forms.Panel
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Panel()
        {
            InitializeComponent();
            // Runs after the global call, so any customization starts once that setup has been
            // invoked.
            LoadCustomizations(this);
        }

        partial void LoadCustomizations(Panel panel);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InitializeComponent()
        {
            Globals.EarlyLoadGlobals();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool SHOULD_ACQUIRE_LICENSE() => true;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IS_DESIGN_TIME() => false;
    }
}
