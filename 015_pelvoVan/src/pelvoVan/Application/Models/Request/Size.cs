/*
 * Describes one XML-serialized trim size. Position, stage and type are written as attributes, and
 * the numeric size is written as the element text.
 */
using pelvoVan.Application.Enums;
using System.ComponentModel;
using System.Xml.Serialization;

namespace pelvoVan.Application.Models.Request
{
    public class Size
    {
        [XmlAttribute("pos")]
        public TrimPosition TrimPosition { get; set; }

        [XmlAttribute("stage")]
        public string TrimStage { get; set; }

        [XmlAttribute("type")]
        [DefaultValue("base")]
        public string TrimType { get; set; }

        [XmlText]
        public double Value { get; set; }

        public Size()
        {
            TrimPosition = TrimPosition.both;
            TrimStage = "1";
            TrimType = "basic";
            Value = 10.2;
        }
    }
}
