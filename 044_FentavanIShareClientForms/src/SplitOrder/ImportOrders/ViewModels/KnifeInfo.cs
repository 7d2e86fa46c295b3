/*
 * Types shaped for XmlSerializer. KnifeInfo is the root element with no namespace, and
 * KnifeInfoKnife describes each entry. XmlElement("Knife") writes the array as repeated Knife
 * elements directly under the root, with no wrapping element, and a null array writes no Knife
 * elements at all. Each KnifeInfoKnife property becomes a child element named after the property.
 */
using System.Xml.Serialization;

namespace Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.ViewModels
{
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class KnifeInfo
    {

        /// <summary>
        /// Backing store for Knife, with no copy or null check on get or set. Callers share the
        /// same array instance.
        /// </summary>
        private KnifeInfoKnife[] knifeField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Knife")]
        public KnifeInfoKnife[] Knife
        {
            get
            {
                return this.knifeField;
            }
            set
            {
                this.knifeField = value;
            }
        }


    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class KnifeInfoKnife
    {

        /// <summary>
        /// All five values are kept as strings, so Diameter and the numbers are never parsed or
        /// range-checked here. Any numeric use must convert them.
        /// </summary>
        private string numberField;

        private string backNumberField;

        private string knifeNOField;

        private string diameterField;

        /// <summary>
        /// This field lacks the Field suffix its siblings use, but XmlSerializer works from the
        /// public property. The element name is KnifeName either way.
        /// </summary>
        private string knifeName;

        /// <remarks/>
        public string Number
        {
            get
            {
                return this.numberField;
            }
            set
            {
                this.numberField = value;
            }
        }

        /// <remarks/>
        public string BackNumber
        {
            get
            {
                return this.backNumberField;
            }
            set
            {
                this.backNumberField = value;
            }
        }

        /// <remarks/>
        public string KnifeNO
        {
            get
            {
                return this.knifeNOField;
            }
            set
            {
                this.knifeNOField = value;
            }
        }

        /// <remarks/>
        public string Diameter
        {
            get
            {
                return this.diameterField;
            }
            set
            {
                this.diameterField = value;
            }
        }

        /// <remarks/>
        public string KnifeName
        {
            get
            {
                return this.knifeName;
            }
            set
            {
                this.knifeName = value;
            }
        }
    }
}
