/*
 * Holds one X/Y/Z point as three float XML attributes. An attribute missing from the input leaves
 * its coordinate at 0.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Fentavan.Drawing.Domain.Models
{
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true)]
    public class PARTMACHININGITEMSMILLICCIP
    {
        [XmlAttribute()]
        public float X { get; set; }

        [XmlAttribute()]
        public float Y { get; set; }

        [XmlAttribute()]
        public float Z { get; set; }
    }
}
