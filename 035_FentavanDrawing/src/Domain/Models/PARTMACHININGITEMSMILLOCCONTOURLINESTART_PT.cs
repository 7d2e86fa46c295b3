/*
 * Holds the X, Y, Z of a line's START_PT element as float attributes through plain backing fields.
 * XmlSerializer parses each attribute as an invariant XML number, so "100.5" gives 100.5 while
 * "100,5" makes deserialisation fail; an absent attribute leaves 0.
 */
using System.ComponentModel;
using System.Xml.Serialization;
using System;

namespace Fentavan.Drawing.Domain.Models
{
    [Serializable()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true)]
    public class PARTMACHININGITEMSMILLOCCONTOURLINESTART_PT
    {

        /// <summary>
        /// These fields only back the properties below, and nothing else sets them.
        /// </summary>
        private float xField;

        private float yField;

        private float zField;

        [XmlAttribute]
        public float X
        {
            get
            {
                return this.xField;
            }
            set
            {
                this.xField = value;
            }
        }

        [XmlAttribute]
        public float Y
        {
            get
            {
                return this.yField;
            }
            set
            {
                this.yField = value;
            }
        }

        [XmlAttribute]
        public float Z
        {
            get
            {
                return this.zField;
            }
            set
            {
                this.zField = value;
            }
        }
    }
}
