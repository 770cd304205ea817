/*
 * Wraps the base DBTable name indexer so that entries are read and written as TextStyle.
 */
using System.Runtime.CompilerServices;

namespace NorreLia.Application
{
	public sealed class TextStyles : DBTable
	{
		public TextStyle this[string name]
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// A stored entry that is not a TextStyle reads back as null instead of throwing.
				return base[name] as TextStyle;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				base[name] = value;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public TextStyles()
		{
		}
	}
}
