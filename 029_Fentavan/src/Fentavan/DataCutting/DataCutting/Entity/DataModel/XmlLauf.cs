/*
 * Maps an XML document onto a tree of plain classes for XmlSerializer. An XmlLauf root carries a
 * name attribute and a PlanListe wrapper of Plan elements. Each LaufPlan holds numeric and text
 * attributes plus a StreifenListe, which holds repeated Streifen entries and a Rest element. No
 * class holds logic: every property reads and writes its own backing field, so the serializer
 * fills the tree top-down when reading and walks it the same way when writing. Numeric attributes
 * are bound to byte, ushort and decimal, so the XML text must fit those types or deserialization
 * fails.
 */
using System;
using System.Xml.Serialization;

namespace Fentavan.DataCutting.DataCutting.Entity.DataModel
{
    /// <summary>
    /// manualy code for serialize the xml to model, and then into list
    /// if use xscgen tools, the format will influence!
    /// so, here, do manually
    /// </summary>
    [Serializable()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class XmlLauf
    {

        /// <summary>
        /// Holds the Plan entries in document order, because XmlArrayItem makes PlanListe a wrapper
        /// element whose Plan children become array items. It stays null when the PlanListe element
        /// is absent, so callers must check for null before looping.
        /// </summary>
        private LaufPlan[] planListeField;

        /// <summary>
        /// Backing value for the root's name attribute; it stays null when the attribute is
        /// missing, and a null name is left out when writing.
        /// </summary>
        private string nameField;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Plan", IsNullable = false)]
        public LaufPlan[] PlanListe
        {
            get
            {
                // Returns the field reference itself, so changing an element of the returned array
                // changes this object's plan list.
                return this.planListeField;
            }
            set
            {
                // Replacing the array swaps the whole plan list; nothing is copied or checked.
                this.planListeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.ComponentModel.DesignerCategory("code")]
    [Serializable]
    public class LaufPlan
    {

        /// <summary>
        /// Backing value for the StreifenListe child element; it stays null when a Plan has no such
        /// element.
        /// </summary>
        private LaufPlanStreifenListe streifenListeField;

        /// <summary>
        /// Unlike XmlLauf.name, this name is a byte, so the attribute must be a whole number from 0
        /// to 255. For example, "300" or "A1" makes deserialization throw.
        /// </summary>
        private byte nameField;

        /// <summary>
        /// l and b are ushort, so their attribute text must be an integer from 0 to 65535. For
        /// example, "2440" reads, but "2440.5" fails.
        /// </summary>
        private ushort lField;

        private ushort bField;

        /// <summary>
        /// Like name, d is a byte and accepts only 0 to 255.
        /// </summary>
        private byte dField;

        /// <summary>
        /// Calculation and MatGroup are kept as raw text with no parsing; each is null when its
        /// attribute is absent.
        /// </summary>
        private string calculationField;

        private string matGroupField;

        /// <summary>
        /// Dicke and the decimal fields after it are parsed by XmlConvert with a dot separator,
        /// whatever the current culture. For example, "18.5" reads as 18.5, while "18,5" fails.
        /// </summary>
        private decimal dickeField;

        private decimal pFField;

        private decimal tFField;

        private decimal rFField;

        private decimal aFField;

        private decimal sFField;

        /// <summary>
        /// TA and RA are bytes, so each attribute must be 0 to 255.
        /// </summary>
        private byte tAField;

        private byte rAField;

        /// <summary>
        /// A missing Verschnitt attribute leaves 0, which can't be told apart from an explicit "0".
        /// </summary>
        private decimal verschnittField;

        /// <remarks/>
        public LaufPlanStreifenListe StreifenListe
        {
            get
            {
                return this.streifenListeField;
            }
            set
            {
                this.streifenListeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public byte name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ushort l
        {
            get
            {
                // Value-type attributes have no companion Specified property here, so l and every
                // other numeric attribute are always written, even when they are 0.
                return this.lField;
            }
            set
            {
                this.lField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ushort b
        {
            get
            {
                return this.bField;
            }
            set
            {
                this.bField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public byte d
        {
            get
            {
                return this.dField;
            }
            set
            {
                this.dField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Calculation
        {
            get
            {
                // A null Calculation is left out on write rather than written as an empty
                // attribute.
                return this.calculationField;
            }
            set
            {
                this.calculationField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MatGroup
        {
            get
            {
                return this.matGroupField;
            }
            set
            {
                this.matGroupField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal Dicke
        {
            get
            {
                return this.dickeField;
            }
            set
            {
                this.dickeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal PF
        {
            get
            {
                return this.pFField;
            }
            set
            {
                this.pFField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal TF
        {
            get
            {
                return this.tFField;
            }
            set
            {
                this.tFField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal RF
        {
            get
            {
                return this.rFField;
            }
            set
            {
                this.rFField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal AF
        {
            get
            {
                return this.aFField;
            }
            set
            {
                this.aFField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal SF
        {
            get
            {
                return this.sFField;
            }
            set
            {
                this.sFField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public byte TA
        {
            get
            {
                return this.tAField;
            }
            set
            {
                this.tAField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public byte RA
        {
            get
            {
                return this.rAField;
            }
            set
            {
                this.rAField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal Verschnitt
        {
            get
            {
                return this.verschnittField;
            }
            set
            {
                this.verschnittField = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.ComponentModel.DesignerCategory("code")]
    [Serializable]
    public class LaufPlanStreifenListe
    {

        /// <summary>
        /// Because XmlElement sits on an array, the Streifen elements directly inside StreifenListe
        /// become entries in document order, with no extra wrapper element. The array stays null
        /// when there are none.
        /// </summary>
        private LaufPlanStreifenListeStreifen[] streifenField;

        /// <summary>
        /// Backing value for the Rest child element of StreifenListe; it stays null when the
        /// element is absent.
        /// </summary>
        private LaufPlanStreifenListeRest restField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Streifen")]
        public LaufPlanStreifenListeStreifen[] Streifen
        {
            get
            {
                // Returns the live array, so edits to its entries show up when the object is
                // written again.
                return this.streifenField;
            }
            set
            {
                this.streifenField = value;
            }
        }

        /// <remarks/>
        public LaufPlanStreifenListeRest Rest
        {
            get
            {
                return this.restField;
            }
            set
            {
                this.restField = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.ComponentModel.DesignerCategory("code")]
    [Serializable]
    public class LaufPlanStreifenListeStreifen
    {

        /// <summary>
        /// The nested StreifenListe has the same element name as the Plan-level one but a different
        /// class. The serializer picks the type from where the element sits in the tree.
        /// </summary>
        private LaufPlanStreifenListeStreifenStreifenListe streifenListeField;

        /// <summary>
        /// streifenId is a byte, so the attribute must be 0 to 255, or reading fails.
        /// </summary>
        private byte streifenIdField;

        /// <summary>
        /// m is decimal and parsed without regard to culture, so "1220.5" reads as 1220.5.
        /// </summary>
        private decimal mField;

        /// <summary>
        /// description and SawIndex stay as text; SawIndex is not turned into a number even when it
        /// holds only digits.
        /// </summary>
        private string descriptionField;

        private string sawIndexField;

        /// <remarks/>
        public LaufPlanStreifenListeStreifenStreifenListe StreifenListe
        {
            get
            {
                return this.streifenListeField;
            }
            set
            {
                this.streifenListeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public byte streifenId
        {
            get
            {
                return this.streifenIdField;
            }
            set
            {
                this.streifenIdField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal m
        {
            get
            {
                return this.mField;
            }
            set
            {
                this.mField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string description
        {
            get
            {
                return this.descriptionField;
            }
            set
            {
                this.descriptionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SawIndex
        {
            get
            {
                return this.sawIndexField;
            }
            set
            {
                this.sawIndexField = value;
            }
        }
    }
}
