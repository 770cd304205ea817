/*
 * Combines a sequence of solids into its first one by calling the first solid's boolean operation
 * with each later solid in turn, disposing each later solid afterwards. Empty input returns null,
 * and a single solid comes back untouched.
 */
using System.Collections.Generic;
using System.Linq;

namespace NorreLia.Application
{
    public static class SolidExtender
    {

        public static Solid Booliean(this IEnumerable<Solid> source, BooleanAction opration, Progress progress)
        {
            Solid[] ids = source.ToArray();
            Solid main = null;
            int count = ids.Length;
            for (int i = 0; i < count; i++)
            {
                var s = ids[i];
                if (i == 0)
                    main = s;
                if (i != 0)
                {
                    main.Booliean(opration, s);
                    // Only the first solid survives, so callers must not use the other input
                    // solids after this call.
                    s.Dispose();
                }
                if (progress != null)
                {
                    AutoCAD.DoEvents();
                    // Progress fires for every element, including the first; Current is the
                    // zero-based index, e.g. 0 to 2 when three solids are given.
                    progress.Invoke(new ProgressParameter() { Argument = s, Count = count, Current = i });
                }
            }
            return main;
        }

        public static Solid Booliean(this IEnumerable<Solid> source, BooleanAction opration)
        {
            // Passing null progress skips both DoEvents and reporting.
            return Booliean(source, opration, null);
        }
    }
}
