/*
 * Holds three float values that XmlSerializer reads from attributes on a single element, as in <IP
 * X="1.5" Y="0" Z="-2"/>, with each property only storing its field.
 */
namespace Fentavan.Drawing.Domain.Models
{
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public class PARTMACHININGITEMSDRILL_HYNIP
    {
        private float xField;

        private float yField;

        private float zField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float X
        {
            // An absent attribute leaves the value at 0, and text that is not a valid float stops
            // deserialization with an error.
            get
            {
                return xField;
            }
            set
            {
                xField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float Y
        {
            get
            {
                return yField;
            }
            set
            {
                yField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float Z
        {
            get
            {
                return zField;
            }
            set
            {
                zField = value;
            }
        }
    }
}
