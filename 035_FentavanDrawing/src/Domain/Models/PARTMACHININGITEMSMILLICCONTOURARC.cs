/*
 * Describes an arc for XML mapping: four nested point elements, START_PT, OR, CENTRE and END_PT,
 * plus a DIR attribute. Each point type has the same three float attributes but is its own class,
 * so one cannot be assigned to another.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Fentavan.Drawing.Domain.Models
{
    [Serializable]
    [XmlType(AnonymousType = true)]
    [DesignerCategory("code")]
    public class PARTMACHININGITEMSMILLICCONTOURARC
    {
        /// <summary>
        /// The point properties carry no XmlAttribute, so each becomes a child element named after
        /// the property. They are written in declaration order, and a null point is left out.
        /// </summary>
        public PARTMACHININGITEMSMILLICCONTOURARCSTART_PT START_PT { get; set; }

        public PARTMACHININGITEMSMILLICCONTOURARCOR OR { get; set; }

        public PARTMACHININGITEMSMILLICCONTOURARCCENTRE CENTRE { get; set; }

        public PARTMACHININGITEMSMILLICCONTOURARCEND_PT END_PT { get; set; }

        /// <summary>
        /// Read as raw text; the class does not check its value.
        /// </summary>
        [XmlAttribute()]
        public string DIR { get; set; }
    }

    [Serializable]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true)]
    public class PARTMACHININGITEMSMILLICCONTOURARCSTART_PT
    {
        /// <summary>
        /// An unset coordinate stays 0.
        /// </summary>
        [XmlAttribute()]
        public float X { get; set; }

        [XmlAttribute()]
        public float Y { get; set; }

        [XmlAttribute()]
        public float Z { get; set; }
    }

    [Serializable]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true)]
    public class PARTMACHININGITEMSMILLICCONTOURARCOR
    {
        [XmlAttribute()]
        public float X { get; set; }

        [XmlAttribute()]
        public float Y { get; set; }

        [XmlAttribute()]
        public float Z { get; set; }
    }

    [Serializable]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true)]
    public class PARTMACHININGITEMSMILLICCONTOURARCCENTRE
    {
        [XmlAttribute()]
        public float X { get; set; }

        [XmlAttribute()]
        public float Y { get; set; }

        [XmlAttribute()]
        public float Z { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    [DesignerCategory("code")]
    public class PARTMACHININGITEMSMILLICCONTOURARCEND_PT
    {
        [XmlAttribute()]
        public float X { get; set; }

        [XmlAttribute()]
        public float Y { get; set; }

        [XmlAttribute()]
        public float Z { get; set; }
    }


}
