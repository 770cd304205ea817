namespace NorreLia.Application
{
    /// <summary>
    /// The XData of an object by application name: a single value reads alone, more as an array.
    /// </summary>
    public class XData
    {
        internal XData(DBObject dBObject)
        {
            DBObject = dBObject;
        }

        public DBObject DBObject { get; }

        public object this[string key]
        {
            get { return this.getXDataForApplication(key); }
            set { this.Set(key, value); }
        }
    }
}
