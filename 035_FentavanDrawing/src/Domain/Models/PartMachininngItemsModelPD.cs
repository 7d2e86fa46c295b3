/*
 * Maps a contour's XML to objects. The contour holds a mixed list of ARC and LINE elements, and
 * each LINE has start, OR and end child objects plus a DIR attribute. A start point carries X, Y
 * and Z as attributes rather than as child elements.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Fentavan.Drawing.Domain.Models
{
    [Serializable()]
    [XmlType(AnonymousType = true)]
    [DesignerCategory("code")]
    public class PARTMACHININGITEMSMILLICCONTOUR
    {

        /// <summary>
        /// Items keeps ARC and LINE entries together in one array in document order: for example,
        /// LINE, ARC, LINE gives three entries. Callers must test each entry's type before casting
        /// it.
        /// </summary>
        private object[] itemsField;

        /// <summary>
        /// Each XmlElement pairs a tag with a type. Writing an entry of any other type makes
        /// Serialize throw an InvalidOperationException.
        /// </summary>
        [XmlElement("ARC", typeof(PARTMACHININGITEMSMILLICCONTOURARC))]
        [XmlElement("LINE", typeof(PARTMACHININGITEMSMILLICCONTOURLINE))]
        public object[] Items
        {
            get
            {
                return this.itemsField;
            }
            set
            {
                this.itemsField = value;
            }
        }
    }

    [Serializable()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true)]
    public class PARTMACHININGITEMSMILLICCONTOURLINE
    {
        private PARTMACHININGITEMSMILLICCONTOURLINESTART_PT sTART_PTField;

        private PARTMACHININGITEMSMILLICCONTOURLINEOR oRField;

        private PARTMACHININGITEMSMILLICCONTOURLINEEND_PT eND_PTField;

        private string dIRField;

        public PARTMACHININGITEMSMILLICCONTOURLINESTART_PT START_PT
        {
            get
            {
                return this.sTART_PTField;
            }
            set
            {
                this.sTART_PTField = value;
            }
        }

        public PARTMACHININGITEMSMILLICCONTOURLINEOR OR
        {
            get
            {
                return this.oRField;
            }
            set
            {
                this.oRField = value;
            }
        }
        
        public PARTMACHININGITEMSMILLICCONTOURLINEEND_PT END_PT
        {
            get
            {
                return this.eND_PTField;
            }
            set
            {
                this.eND_PTField = value;
            }
        }

        /// <summary>
        /// DIR is written as an attribute of the LINE element rather than a child element, and a
        /// null DIR is left out when writing.
        /// </summary>
        [XmlAttribute]
        public string DIR
        {
            get
            {
                return this.dIRField;
            }
            set
            {
                this.dIRField = value;
            }
        }
    }

    [Serializable()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true)]
    public class PARTMACHININGITEMSMILLICCONTOURLINESTART_PT
    {

        private float xField;

        private float yField;

        private float zField;

        /// <summary>
        /// A missing X, Y or Z attribute leaves 0, so START_PT with only X="10" and Y="5" gives Z =
        /// 0.
        /// </summary>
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
