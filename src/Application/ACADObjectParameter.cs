namespace NorreLia.Application
{
    /// <summary>
    /// Collection of custom values added to a Named Objects Dictionary
    /// </summary>
    public sealed class NamedObjectsDictionary : DBDictionary
    {
        /// <summary>
        /// Access an entry by name
        /// </summary>
        public new DBDictionary this[string key]
        {
            get
            {
                return base[key] as DBDictionary;
            }
            set { base[key] = value; }
        }

        private ParametersDictionary _Parameters = null;
        /// <summary>
        /// Parameters dictionary inside Named Objects Dictionary
        /// </summary>
        public ParametersDictionary Parameters
        {
            get
            {
                if (_Parameters == null)
                {
                    // A missing entry or one that is not a dictionary both read as null, so either
                    // case gets a fresh group written under the key.
                    if (this[Saze90.NorreLia] == null)
                    {
                        this[Saze90.NorreLia] = new DBDictionary();
                    }
                    // The group is created once and cached, so later reads skip the lookup; if the
                    // group is erased from the drawing afterwards, this cached wrapper is still
                    // returned.
                    _Parameters = new ParametersDictionary(this[Saze90.NorreLia].Refrence);
                }
                return _Parameters;
            }
        }
    }

    /// <summary>
    /// Collection of custom values added to a NamedObject Dictionary or extension Dictionary
    /// </summary>
    public sealed partial class ParametersDictionary : DBDictionary
    {
        /// <summary>
        /// Access a value by name
        /// </summary>
        public new string this[string key]
        {
            get
            {
                // A missing name, or an entry that is not a record, returns null.
                string result = null;
                Xrecord xrecord = base[key] as Xrecord;
                if (xrecord != null)
                {
                    // Only the first value of the record is read; any further values are ignored.
                    result = xrecord.Data[0].ToString(); 
                }
                return result;
            }
            // Each write replaces the whole entry with a record holding just this one value.
            set { base[key] = new Xrecord(new object[] { value }); }
        }
    }
}
