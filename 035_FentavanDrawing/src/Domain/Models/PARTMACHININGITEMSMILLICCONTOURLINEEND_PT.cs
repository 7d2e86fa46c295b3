/*
 * Carries the X/Y/Z end point of a line element as float XML attributes, each property storing
 * straight into its own private field.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Fentavan.Drawing.Domain.Models
{
    [Serializable]
    [XmlType(AnonymousType = true)]
    [DesignerCategory("code")]
    public class PARTMACHININGITEMSMILLICCONTOURLINEEND_PT
    {
        /// <summary>
        /// XmlSerializer reads and writes only through the public properties, so these field names
        /// never appear in the XML.
        /// </summary>
        private float XField;

        private float YField;

        private float ZField;

        [XmlAttribute()]
        public float X
        {
            get
            {
                return this.XField;
            }
            // Stores any float unchecked, including NaN or infinity, which XmlSerializer writes as
            // "NaN" or "INF".
            set
            {
                this.XField = value;
            }
        }

        [XmlAttribute()]
        public float Y
        {
            get
            {
                return this.YField;
            }
            set
            {
                this.YField = value;
            }
        }

        [XmlAttribute()]
        public float Z
        {
            get
            {
                return this.ZField;
            }
            set
            {
                this.ZField = value;
            }
        }
    }


}
