using System;
using System.IO;

namespace NorreLia.Data
{
    /// <summary>
    /// Conversions of plain values.
    /// </summary>
    public static class Extension
    {
        /// <summary>
        /// The nearest whole number.
        /// </summary>
        public static int ToInt(double value)
        {
            return Convert.ToInt32(value);
        }

        public static T To<T>(this object value)
        {
            return (T)Convert.ChangeType(value, typeof(T));
        }

        /// <summary>
        /// The text of the bytes, in the encoding that their byte order mark names, else UTF-8.
        /// </summary>
        public static string GetString(this byte[] bytes)
        {
            using (var reader = new StreamReader(new MemoryStream(bytes)))
            {
                return reader.ReadToEnd();
            }
        }
    }
}
