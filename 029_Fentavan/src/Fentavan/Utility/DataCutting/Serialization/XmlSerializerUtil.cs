/*
 * Converts objects to and from XML text with XmlSerializer. The two serialize methods write an
 * object into an in-memory string with no XML declaration and an empty namespace map. The three
 * deserialize methods rebuild an object from a file path, from a file read with a chosen encoding,
 * or from a string. Each call builds its own serializer and shares no state. A missing file or an
 * empty string gives default(T) instead of an exception.
 */
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace Fentavan.Utility.DataCutting.Serialization
{
    public class XmlSerializerUtil
    {
        /// <summary>
        /// xml读取类型序列化字符串
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="item"></param>
        /// <returns></returns>
        public static string XmlSerialize<T>(T item)
        {
            // A namespace map holding only the empty name keeps the serializer from adding the
            // usual xsi and xsd namespace attributes to the root element.
            var namespaces = new XmlSerializerNamespaces(new XmlQualifiedName[] { XmlQualifiedName.Empty });
            // The type comes from the compile-time T, so the element names follow T even when the
            // argument is a derived instance.
            var serializer = new XmlSerializer(typeof(T));
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.OmitXmlDeclaration = true;//移除XML声明
            settings.Encoding = Encoding.UTF8;//设置XML文件的编码格式
            using (StringWriter textWriter = new StringWriter())
            {
                using (XmlWriter xmlWriter = XmlWriter.Create(textWriter, settings))
                {
                    serializer.Serialize(xmlWriter, item, namespaces);
                    return textWriter.ToString();
                }
            }
        }

        /// <summary>
        /// xml读取类型序列化字符串
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public static string XmlSerialize(object item)
        {
            var namespaces = new XmlSerializerNamespaces(new XmlQualifiedName[] { XmlQualifiedName.Empty });
            // The type comes from the runtime instance, so a value held as object still serializes
            // with its real members; a null item throws at GetType before anything is written.
            var serializer = new XmlSerializer(item.GetType());
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.OmitXmlDeclaration = true;//移除XML声明
            settings.Encoding = Encoding.UTF8;//设置XML文件的编码格式
            using (StringWriter textWriter = new StringWriter())
            {
                using (XmlWriter xmlWriter = XmlWriter.Create(textWriter, settings))
                {
                    serializer.Serialize(xmlWriter, item, namespaces);
                    return textWriter.ToString();
                }
            }
        }
        /// <summary>
        /// Xml文件 绑定到实体类
        /// </summary>
        /// <typeparam name="T">实体类类型</typeparam>
        /// <param name="xmlPath">Xml文件路径</param>
        /// <returns></returns>
        public static T XmlDeserialize<T>(string xmlPath)
        {
            // A path that does not exist returns default(T): null for reference types, so callers
            // must check for it.
            if (File.Exists(xmlPath))
            {
                XmlSerializer serializer = new XmlSerializer(typeof(T));
                // The file is opened read-only and closed when the using block ends, even if
                // Deserialize throws on malformed XML.
                using (FileStream fs = new FileStream(xmlPath, FileMode.Open, FileAccess.Read))
                {
                    return (T)serializer.Deserialize(fs);
                }
            }
            return default(T);
        }
        /// <summary>
        /// Xml文件 绑定到实体类
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="xmlPath">Xml文件路径</param>
        /// <param name="encoding">文件类型吗</param>
        /// <returns></returns>
        public static T XmlDeserialize<T>(string xmlPath, Encoding encoding)
        {
            if (File.Exists(xmlPath))
            {
                XmlSerializer serializer = new XmlSerializer(typeof(T));
                // The StreamReader turns the bytes into text with the caller's encoding before the
                // serializer sees them.
                using (StreamReader sr = new StreamReader(xmlPath, encoding))
                {
                    return (T)serializer.Deserialize(sr);
                }
            }
            return default(T);
        }

        /// <summary>
        /// 通过文件内容绑定
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="xmlString"></param>
        /// <returns></returns>
        public static T XmlStringDeserialize<T>(string xmlString)
        {
            // Only null or an empty string returns default(T); whitespace or malformed text
            // reaches Deserialize and throws.
            if (!string.IsNullOrEmpty(xmlString))
            {
                XmlSerializer xmlSerializer = new XmlSerializer(typeof(T));
                using (StringReader stringReader = new StringReader(xmlString))
                {
                    return (T)xmlSerializer.Deserialize(stringReader);
                }
            }
            return default(T);
        }
    }
}
