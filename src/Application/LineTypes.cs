/*
 * Exposes a DBTable whose entries are read and written by name as LineType objects, narrowing the
 * base indexer's type.
 */
using System.Runtime.CompilerServices;

namespace NorreLia.Application
{
    public sealed class LineTypes : DBTable
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LineTypes() => InitializeRuntime();

        public LineType this[string name]
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // The as cast returns null, rather than throwing, when the stored entry is not a
                // LineType.
                return base[name] as LineType;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                base[name] = value;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InitializeRuntime() { Abv9LVGLme6DnuTi2C.QG1JNMDDCVMQeEY2Tq.f6ebtmQzEwfW0(); }
    }
}
