/*
 * Describes a tool record whose settings are all child elements, not attributes, since no property
 * carries XmlAttribute. ID, NAME and EBG are strings and the rest are floats.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Fentavan.Drawing.Domain.Models
{
    [Serializable]
    [XmlType(AnonymousType = true)]
    [DesignerCategory("code")]
    public class PARTMACHININGITEMSMILLICTOOL
    {
        /// <summary>
        /// A null string is left out on write. Float elements are always written, and one absent
        /// from the input stays 0.
        /// </summary>
        public string ID { get; set; }

        public string NAME { get; set; }

        public float SPEED { get; set; }

        public float VF1 { get; set; }

        public float VF2 { get; set; }

        public float TDIR { get; set; }

        public float RADIUS { get; set; }

        public float LEADINOUT { get; set; }

        public float LEADIN_DIST { get; set; }

        public float LEADIN_DIST_Z { get; set; }

        public float LEADOUT_DIST { get; set; }

        public float LEADOUT_DIST_Z { get; set; }

        public float FLYING_MODE { get; set; }

        public string EBG { get; set; }

        public float ZUSTELL_Z { get; set; }

        public float ROTATION { get; set; }

        public float TOOLTYPE { get; set; }

        public float Z_OUT_RELATIVE { get; set; }
    }
}
