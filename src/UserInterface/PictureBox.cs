/*
 * Wraps the WinForms PictureBox in the same construction sequence: Globals.EarlyLoadGlobals first,
 * then the customization hook on this instance.
 */
namespace NorreLia.UserInterface
{
    using Abv9LVGLme6DnuTi2C;
    using System.Runtime.CompilerServices;

    public partial class PictureBox : global::System.Windows.Forms.PictureBox
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public PictureBox()
        {
            InitializeComponent();
            LoadCustomizations(this);
        }

        /// <summary>
        /// Declared without a body, so by C# rules the constructor's call compiles to nothing
        /// unless an implementing declaration exists.
        /// </summary>
        partial void LoadCustomizations(PictureBox pictureBox);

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
