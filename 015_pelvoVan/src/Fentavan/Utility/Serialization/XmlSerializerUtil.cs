/*
 * Converts objects to and from XML with XmlSerializer, writing to a string and reading from a file
 * or a string. Missing input, whether a file that does not exist or null or empty text, gives
 * default(T) instead of an exception. Malformed XML still throws from Deserialize.
 */
using System.IO;
using System.Text;
using System.Xml.Serialization;

namespace Fentavan.Utility.Serialization
{
    /// <summary>
    /// XML 序列化
    /// </summary>
    public static class XmlSerializerUtil
    {
        public static string XmlSerialize<T>(T item)
        {
            // Uses the runtime type so a derived object keeps its own members; a null item falls
            // back to T.
            var serializer = new XmlSerializer(item == null ? typeof(T) : item.GetType());
            var sb = new StringBuilder();
            // StringWriter reports UTF-16, so the XML declaration says encoding="utf-16".
            using (var writer = new StringWriter(sb))
            {
                serializer.Serialize(writer, item);
            }
            return sb.ToString();
        }

        /// <summary>
        /// A missing file gives default(T).
        /// </summary>
        public static T XmlDeserialize<T>(string xmlPath)
        {
            if (!File.Exists(xmlPath))
            {
                return default(T);
            }
            var serializer = new XmlSerializer(typeof(T));
            // The stream is closed once the object has been read.
            using (var stream = new FileStream(xmlPath, FileMode.Open, FileAccess.Read))
            {
                return (T)serializer.Deserialize(stream);
            }
        }

        /// <summary>
        /// Empty text gives default(T).
        /// </summary>
        public static T XmlStringDeserialize<T>(string xmlString)
        {
            if (string.IsNullOrEmpty(xmlString))
            {
                return default(T);
            }
            var serializer = new XmlSerializer(typeof(T));
            using (var reader = new StringReader(xmlString))
            {
                return (T)serializer.Deserialize(reader);
            }
        }

        /// <summary>
        /// The object held in the XML text, as XmlStringDeserialize reads it.
        /// </summary>
        public static T XmlDeserializeString<T>(this string xmlString)
        {
            // Extension form of XmlStringDeserialize, for call chains on a string.
            return XmlStringDeserialize<T>(xmlString);
        }
    }
}
