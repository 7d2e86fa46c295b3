/*
 * Pairs a stage label with a numeric value for XML serialization, writing the stage as an
 * attribute and the value as element text.
 */
using System;
using System.Xml.Serialization;

namespace pelvoVan.Application.Models.Request
{
    public class Unloading
    {
        [XmlAttribute("stage")]
        public String Stage { get; set; }
        [XmlText]
        public double Value { get; set; }

        public Unloading()
        { 
            this.Stage = "";
        }
    }
}
