/*
 * Carries the X/Y/Z values of a line's OR element as float XML attributes backed by private
 * fields. It has the same shape as the end point class but is a separate type.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Fentavan.Drawing.Domain.Models
{
    [Serializable]
    [XmlType(AnonymousType = true)]
    [DesignerCategory("code")]
    public class PARTMACHININGITEMSMILLICCONTOURLINEOR
    {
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
            // The setter does no range check, and a missing attribute leaves the field at 0 after
            // deserialization.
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
