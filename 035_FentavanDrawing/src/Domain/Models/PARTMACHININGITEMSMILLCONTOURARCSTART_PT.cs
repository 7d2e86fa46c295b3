/*
 * Holds the point CONTOURARC exposes as START_PT, as X, Y and Z attributes. Each attribute is
 * named after its property, so renaming one changes the XML it reads.
 */
using System.ComponentModel;
using System.Xml.Serialization;
using System;

namespace Fentavan.Drawing.Domain.Models
{
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true)]
    public class PARTMACHININGITEMSMILLCONTOURARCSTART_PT
    {
        [XmlAttribute()]
        public float X { get; set; }

        [XmlAttribute()]
        public float Y { get; set; }

        [XmlAttribute()]
        public float Z { get; set; }
    }
}
