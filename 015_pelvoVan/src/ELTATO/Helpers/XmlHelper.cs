using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace ELTATO.Helpers
{
    /// <summary>
    /// Objects written as XML text.
    /// </summary>
    public static class XmlHelper
    {
        /// <summary>
        /// The object as XML text, with or without the XML declaration.
        /// </summary>
        public static string XmlSerialize(object item, bool omitXmlDeclaration)
        {
            var serializer = new XmlSerializer(item.GetType());
            var sb = new StringBuilder();
            using (var writer = XmlWriter.Create(new StringWriter(sb), new XmlWriterSettings { OmitXmlDeclaration = omitXmlDeclaration, Indent = true }))
            {
                serializer.Serialize(writer, item);
            }
            return sb.ToString();
        }
    }
}
