/*
 * Wraps the WinForms TableLayoutPanel in the same construction sequence: global setup through
 * Globals.EarlyLoadGlobals, then LoadCustomizations on this instance.
 */
namespace NorreLia.UserInterface
{
    using Abv9LVGLme6DnuTi2C;
    using System.Runtime.CompilerServices;

    public partial class TableLayoutPanel : global::System.Windows.Forms.TableLayoutPanel
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public TableLayoutPanel()
        {
            InitializeComponent();
            LoadCustomizations(this);
        }

        partial void LoadCustomizations(TableLayoutPanel tableLayoutPanel);

        /// <summary>
        /// Static, so it uses no control state and only forwards to the global call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InitializeComponent()
        {
            Globals.EarlyLoadGlobals();
        }

        /// <summary>
        /// Both flags return constants, and NoInlining makes the JIT keep them as real calls
        /// instead of folding the values into callers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool SHOULD_ACQUIRE_LICENSE() => true;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IS_DESIGN_TIME() => false;
    }
}
