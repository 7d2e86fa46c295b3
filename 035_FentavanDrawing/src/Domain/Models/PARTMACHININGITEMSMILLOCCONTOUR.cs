/*
 * Models a contour element whose ARC and LINE children XmlSerializer reads into one mixed array.
 */
using System.ComponentModel;
using System.Xml.Serialization;
using System;

namespace Fentavan.Drawing.Domain.Models
{
    [Serializable()]
    [XmlType(AnonymousType = true)]
    [DesignerCategory("code")]
    public class PARTMACHININGITEMSMILLOCCONTOUR
    {

        private object[] itemsField;

        /// <summary>
        /// Items keep their document order, so readers must test the type of each item; an object
        /// of any other type cannot be serialised here.
        /// </summary>
        [XmlElement("ARC", typeof(PARTMACHININGITEMSMILLOCCONTOURARC))]
        [XmlElement("LINE", typeof(PARTMACHININGITEMSMILLOCCONTOURLINE))]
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
}
