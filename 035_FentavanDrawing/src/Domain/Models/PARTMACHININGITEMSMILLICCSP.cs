/*
 * Maps a point to three float XML attributes X, Y and Z. Absent attributes deserialize as 0, and
 * all three are always written.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Fentavan.Drawing.Domain.Models
{
    [Serializable]
    [XmlType(AnonymousType = true)]
    [DesignerCategory("code")]
    public class PARTMACHININGITEMSMILLICCSP
    {
        [XmlAttribute()]
        public float X { get; set; }

        [XmlAttribute()]
        public float Y { get; set; }

        [XmlAttribute()]
        public float Z { get; set; }
    }
}
