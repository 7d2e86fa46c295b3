/*
 * Parses XML from text or from a file into an XmlDocument, returning null with the parser's
 * message instead of throwing for bad XML.
 */
using System;
using System.Xml;

namespace Fentavan.Utility.Serialization
{
    /// <summary>
    /// XML 文档读取: null and the parser's message when the text is not XML.
    /// </summary>
    public static class XmlUtils
    {
        public static XmlDocument LoadXML(string xml, out string message)
        {
            // Message stays empty on success, so callers can test it or the null result.
            message = string.Empty;
            try
            {
                var document = new XmlDocument();
                document.LoadXml(xml);
                return document;
            }
            catch (Exception ex) when (ex is XmlException || ex is ArgumentException)
            {
                message = ex.Message;
                return null;
            }
        }

        public static XmlDocument LoadXMLFromFile(string fileName, out string message)
        {
            message = string.Empty;
            try
            {
                var document = new XmlDocument();
                // Only XmlException is caught here, so a missing file or denied access still
                // throws to the caller.
                document.Load(fileName);
                return document;
            }
            catch (XmlException ex)
            {
                message = ex.Message;
                return null;
            }
        }
    }
}
