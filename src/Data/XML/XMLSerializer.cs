/*
 * Turns any object into XML text as an extension method: an XmlSerializer built for the object's
 * runtime type writes into a memory stream, whose bytes become the returned string.
 */
using System.IO;
using System.Xml.Serialization;

namespace NorreLia.Data.XML
{
    public static class XMLSerializer
    {
        public static string Serialize(this object obj)
        {
            using (MemoryStream memoryStream = new MemoryStream())
            {
                XmlSerializer xml = new XmlSerializer(obj.GetType());
                xml.Serialize(memoryStream, obj);
                // Bytes are read out before the stream is disposed.
                return memoryStream.ToArray().GetString();
            }
        }
    }
}
