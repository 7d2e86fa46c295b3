/*
 * Cost entry serialized as an XML element with Value as its text and Type as the type attribute,
 * which defaults to linear.
 */
using System;
using System.Xml.Serialization;

// ReSharper disable once CheckNamespace
namespace pelvoVan.Application.Models.Request
{
    public class HeadcutCost
    {
        [XmlAttribute("type")]
        public string Type { get; set; }

        [XmlText]
        public double Value { get; set; }

        public HeadcutCost()
        {
            Type = "linear";
        }
    }
}
