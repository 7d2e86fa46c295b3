/*
 * XML-serializable mirror of the other cut model, with the same element names, separate SP and EP
 * coordinate classes, and a TOOL reference to its own tool type. XmlSerializer maps each
 * unattributed property to a child element and the coordinates to attributes.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Fentavan.Drawing.Domain.Models
{


    [Serializable()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true)]
    public class PARTMACHININGITEMSGRCUT_VYB
    {
        public string WORKGROUP { get; set; }

        /// <summary>
        /// An absent float element deserializes to 0 and an absent string to null.
        /// </summary>
        public float FILTERED { get; set; }

        /// <summary>
        /// Stays null when the element is absent from the XML.
        /// </summary>
        public PARTMACHININGITEMSGRCUT_VYBSP SP { get; set; }

        public PARTMACHININGITEMSGRCUT_VYBEP EP { get; set; }

        public float WI { get; set; }

        public float DE { get; set; }

        public string PRF { get; set; }

        public float RMODE { get; set; }

        public PARTMACHININGITEMSGRCUT_VYBTOOL TOOL { get; set; }
    }

    [Serializable()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true)]
    public class PARTMACHININGITEMSGRCUT_VYBSP
    {
        /// <summary>
        /// Parsed as xs:float, so "7.25" works while "7,25" throws during deserialization.
        /// </summary>
        [XmlAttribute ]
        public float X { get; set; }

        [XmlAttribute ]
        public float Y { get; set; }

        [XmlAttribute ]
        public float Z { get; set; }
    }

    [Serializable()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true)]
    public class PARTMACHININGITEMSGRCUT_VYBEP
    {
        [XmlAttribute ]
        public float X { get; set; }

        [XmlAttribute ]
        public float Y { get; set; }

        [XmlAttribute ]
        public float Z { get; set; }
    }
}
