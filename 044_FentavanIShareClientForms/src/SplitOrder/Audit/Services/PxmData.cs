using System.Xml.Linq;

namespace Fentavan.iShare.Client.Forms.SplitOrder.Audit.Services
{
    /// <summary>
    /// One Part element of a PXM file, as GetParts cut it out: its text and the element it parses to.
    /// </summary>
    public class PxmData
    {
        public PxmData(string xml)
        {
            Xml = xml;
            Element = XElement.Parse(xml);
        }

        public string Xml { get; }

        public XElement Element { get; }
    }
}
