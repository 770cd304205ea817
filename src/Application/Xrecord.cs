using System.Linq;
using Autodesk.AutoCAD.DatabaseServices;
using ACAD = Autodesk.AutoCAD.DatabaseServices;

namespace NorreLia.Application
{
    /// <summary>
    /// Wraps an AutoCAD xrecord: a list of values kept in a dictionary.
    /// </summary>
    public class Xrecord : DBObject
    {
        /// <summary>
        /// Makes a new record holding the values as text entries.
        /// </summary>
        public Xrecord(object[] values) : base(new ACAD.Xrecord())
        {
            using (var data = new ResultBuffer(values.Select(v => new TypedValue((int)DxfCode.Text, v)).ToArray()))
            {
                Refrence.Data = data;
            }
        }

        internal Xrecord(ACAD.Xrecord refrence) : base(refrence)
        {
        }

        public new ACAD.Xrecord Refrence { get { return base.Refrence as ACAD.Xrecord; } set { base.Refrence = value; } }

        /// <summary>
        /// The record's values in order.
        /// </summary>
        public object[] Data
        {
            get
            {
                using (ResultBuffer data = Refrence.Data)
                {
                    return data.AsArray().Select(v => v.Value).ToArray();
                }
            }
        }
    }
}
