namespace NorreLia.Application
{
    /// <summary>
    /// RegAppTable clone.
    /// </summary>

    internal sealed class RegApps : DBTable
    {

        /// <summary>
        /// Constructor.
        /// </summary>

        public RegApps()
        {
        }

        /// <summary>
        /// The table of the given drawing.
        /// </summary>
        internal RegApps(Database database) : base(database)
        {
        }

        /// <summary>
        /// RegApp
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>

        public new RegApp this[string name]
        {
            get
            {
                // Returns null when the stored entry is not a RegApp, so callers must check for
                // null before using the result.
                return base[name] as RegApp;
            }

            set
            {
                // The value passes straight to the base table.
                base[name] = value;
            }

        }
    }
}
