/*
 * Gives DBTable a name indexer typed as Layer, which stores through the base indexer and casts on
 * read.
 */
using System.Runtime.CompilerServices;

namespace NorreLia.Application
{
    public sealed class Layers : DBTable
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Layers() { }
        public Layer this[string name]
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return base[name] as Layer; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { base[name] = value; }
        }
    }
}
