/*
 * Plain data classes that XmlSerializer fills from, or writes to, an XML machining description.
 * The root type holds scalar child elements plus three nested objects: two coordinate holders and
 * one tool record, each its own anonymous XML type. Nothing here validates or computes, so values
 * arrive exactly as the serializer parses them.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Fentavan.Drawing.Domain.Models
{

    /// <summary>
    /// Every type in this object graph carries [Serializable], because runtime serialization of an
    /// object fails if any type it references lacks the attribute.
    /// </summary>
    [Serializable()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true)]
    public class PARTMACHININGITEMSGRCUT_VXYT
    {
        /// <summary>
        /// Unattributed properties map to child elements of the same name. An absent element leaves
        /// a string null and a float at 0, so a missing value looks the same as an explicit zero.
        /// </summary>
        public string WORKGROUP { get; set; }

        public float FILTERED { get; set; }

        /// <summary>
        /// Stays null when the SP element is absent, so callers must check it before reading X, Y
        /// or Z.
        /// </summary>
        public PARTMACHININGITEMSGRCUT_VXYTSP SP { get; set; }

        public PARTMACHININGITEMSGRCUT_VXYTEP EP { get; set; }

        public float WI { get; set; }

        public float DE { get; set; }

        public string PRF { get; set; }

        public float RMODE { get; set; }

        public PARTMACHININGITEMSGRCUT_VXYTTOOL TOOL { get; set; }
    }

    [Serializable()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true)]
    public class PARTMACHININGITEMSGRCUT_VXYTSP
    {
        /// <summary>
        /// Coordinates are XML attributes such as X="12.5", parsed in the invariant xs:float
        /// format, so a comma decimal like "12,5" makes deserialization throw.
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
    public class PARTMACHININGITEMSGRCUT_VXYTEP
    {
        /// <summary>
        /// Same attribute shape as the SP type but a distinct class, so values can only be moved
        /// between them field by field.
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
    public class PARTMACHININGITEMSGRCUT_VXYTTOOL
    {
        public string ID { get; set; }

        public string NAME { get; set; }

        /// <summary>
        /// ID and NAME are strings, but this and the other numeric settings are floats, so "3"
        /// parses while any text value fails the whole document.
        /// </summary>
        public float TOOLTYPE { get; set; }

        public float THICKNESS { get; set; }

        public float DIA { get; set; }

        public float SAW_CHANGE_CID_SW_DIA { get; set; }

        public float ANGLE { get; set; }

        public float OPTIMIZATION { get; set; }

        public float RK { get; set; }

        public string NAME_BOT { get; set; }

        public float IMODE { get; set; }

        public float RMODE { get; set; }

        public float SDE { get; set; }

        public float TDE { get; set; }

        public float SPEEDS { get; set; }

        public float SPEEDC { get; set; }

        public float VF1 { get; set; }

        public float VF2 { get; set; }

        public float VFS { get; set; }

        public float ROTATION { get; set; }

        public float SAW_MEASURED_FROM { get; set; }

        public float OVERLAP { get; set; }

        public float ZUSTELLUNG_PROZ { get; set; }
    }
}
