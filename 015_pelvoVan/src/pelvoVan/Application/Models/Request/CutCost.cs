/*
 * Cost entry written to XML as an element whose text is Value, with Type and Stage carried as the
 * type and stage attributes, both given defaults.
 */
using System;
using System.Xml.Serialization;

// ReSharper disable once CheckNamespace
namespace pelvoVan.Application.Models.Request
{
    public class CutCost
    {
        [XmlAttribute("type")]
        public string Type { get; set; }

        [XmlAttribute("stage")]
        public string Stage { get; set; }

        [XmlText]
        public double Value { get; set; }

        public CutCost()
        {
            Type = "linear";
            Stage = "3.3-2.5-5-3-5.5";
        }
    }
}
