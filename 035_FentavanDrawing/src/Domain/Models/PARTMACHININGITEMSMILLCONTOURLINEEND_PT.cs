/*
 * Holds X, Y and Z as float attributes of one element, kept in explicit backing fields that the
 * accessors store and return unchanged. XmlSerializer reads and writes through the properties.
 * [Serializable] runtime serialization records the XField, YField and ZField names, so renaming
 * those fields breaks reading data stored earlier.
 */
using System.ComponentModel;
using System.Xml.Serialization;
using System;

namespace Fentavan.Drawing.Domain.Models
{
    [Serializable]
    [XmlType(AnonymousType = true)]
    [DesignerCategory("code")]
    public class PARTMACHININGITEMSMILLCONTOURLINEEND_PT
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
