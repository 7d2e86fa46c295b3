/*
 * Converts between the DOM XmlNode and the LINQ to XML XElement by streaming one model through an
 * XmlWriter or XmlReader into a fresh document of the other model.
 */
using System.Xml;
using System.Xml.Linq;

namespace Fentavan.Utility.DataCutting.Extensions
{
        /// <summary>
        /// xml相关扩展
        /// </summary>
    public static class LinqToXmlExtensions
    {
                /// <summary>
                /// XmlNode 转为 XElement
                /// </summary>
                /// <param name="node"></param>
                /// <returns></returns>
            public static XElement ToXElement(this XmlNode node)
            {
                    XDocument doc = new XDocument();
                    // The writer is disposed before Root is read, because closing it commits the
                    // written content into doc.
                    using (XmlWriter xmlWriter = doc.CreateWriter())
                        node.WriteTo(xmlWriter);
                    return doc.Root;
            }

                /// <summary>
                /// XElement 转为 XmlNode
                /// </summary>
                /// <param name="element"></param>
                /// <returns></returns>
                public static XmlNode ToXmlNode(this XElement element)
                {
                    using (XmlReader xmlReader = element.CreateReader())
                    {
                        XmlDocument xmlDocument = new XmlDocument();
                        // Load must finish inside the using block, while the reader is still open.
                        xmlDocument.Load(xmlReader);
                        // Returns the XmlDocument itself, not its DocumentElement, so the
                        // converted element is the document's child.
                        return xmlDocument;
                    }
                }
    }
}
