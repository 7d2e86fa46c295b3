/*
 * Carries an XML string with an ordered list of name and data-type pairs that may repeat keys,
 * unlike a dictionary.
 */
using System.Collections.Generic;

namespace Fentavan.SplitOrder.QuoteTypeDataSources
{
    public class DataTableXmlDto
    {
        public string XmlStr { get; set; }
        public List<KeyValuePair<string, string>> MapDataType { get; set; }
    }
}
