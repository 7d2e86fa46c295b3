/*
 * Converts objects to and from XML text with XmlSerializer. The serialize methods write to an
 * in-memory string with no XML declaration and an empty namespace list, which keeps the default
 * xsi and xsd prefix declarations off the root. The deserialize methods read a file or a string
 * and return the type's default value instead of throwing when the file is absent or the string is
 * null or empty.
 */
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;

namespace Fentavan.Drawing.Uility
{
    public class XmlSerializerUtil
    {
        /// <summary>
        /// Builds the serializer from the compile-time type T rather than from the object's runtime
        /// type.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string XmlSerialize<T>(T item)
        {
            XmlSerializerNamespaces ns = new XmlSerializerNamespaces(new[] { XmlQualifiedName.Empty });
            XmlSerializer xmlSerializer = new XmlSerializer(typeof(T));
            XmlWriterSettings settings = new XmlWriterSettings()
            {
                OmitXmlDeclaration = true,
                Encoding = Encoding.UTF8
            };
            StringWriter sw = new StringWriter();
            XmlWriter writer = XmlWriter.Create(sw, settings);
            xmlSerializer.Serialize(writer, item, ns);

            return sw.ToString();
        }

        /// <summary>
        /// Uses item's runtime type, so item must not be null; calling GetType on null throws
        /// NullReferenceException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string XmlSerialize(object item)
        {
            XmlSerializerNamespaces ns = new XmlSerializerNamespaces(new[] { XmlQualifiedName.Empty });
            XmlSerializer xmlSerializer = new XmlSerializer(item.GetType());
            XmlWriterSettings settings = new XmlWriterSettings()
            {
                OmitXmlDeclaration = true,
                Encoding = Encoding.UTF8
            };
            StringWriter sw = new StringWriter();
            XmlWriter writer = XmlWriter.Create(sw, settings);
            xmlSerializer.Serialize(writer, item, ns);

            return sw.ToString();
        }

        /// <summary>
        /// A missing path returns default(T), which is null for reference types; an existing file
        /// is opened read-only and the stream is closed after deserializing, even when
        /// deserializing throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static T XmlDeserialize<T>(string xmlPath)
        {
            if (File.Exists(xmlPath))
            {
                XmlSerializer xmlSerializer = new XmlSerializer(typeof(T));
                using (FileStream fileStream = new FileStream(xmlPath, FileMode.Open, FileAccess.Read))
                {
                    return (T)xmlSerializer.Deserialize(fileStream);
                }
            }
            else return default(T);
        }

        /// <summary>
        /// Same as the path overload, except that the text is decoded with the given encoding
        /// through a StreamReader.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static T XmlDeserialize<T>(string xmlPath,Encoding encoding)
        {
            if (File.Exists(xmlPath))
            {
                XmlSerializer xmlSerializer = new XmlSerializer(typeof(T));
                using (StreamReader streamReader = new StreamReader(xmlPath, encoding))
                {
                    return (T)xmlSerializer.Deserialize(streamReader);
                }
            }
            else return default(T);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static T XmlStringDeserialize<T>(string xmlString)
        {
            if (!string.IsNullOrEmpty(xmlString))
            {
                XmlSerializer xmlSerializer = new XmlSerializer(typeof(T));
                StringReader streamReader = new StringReader(xmlString);
                return (T)xmlSerializer.Deserialize(streamReader);
            }
            else return default(T);
        }
    }
}
