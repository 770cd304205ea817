using System.IO;
using NorreLia.Data;

namespace NorreLia.Application
{
    /// <summary>
    /// The add-in's own names and resources.
    /// </summary>
    public static class Saze90
    {
        /// <summary>
        /// Key of the add-in's group in a drawing's named objects dictionary.
        /// </summary>
        public const string NorreLia = "NorreLia";

        /// <summary>
        /// The named resource of the add-in: its name and its bytes, which are null when the add-in
        /// holds no such resource.
        /// </summary>
        public static Pair<object> Get(string name)
        {
            using (Stream stream = typeof(Saze90).Assembly.GetManifestResourceStream(name))
            {
                if (stream == null) return new Pair<object>(name, null);
                var bytes = new MemoryStream();
                stream.CopyTo(bytes);
                return new Pair<object>(name, bytes.ToArray());
            }
        }
    }
}
