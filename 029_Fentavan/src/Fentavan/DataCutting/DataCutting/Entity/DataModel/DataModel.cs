/*
 * Maps a nested cutting-plan XML fragment onto plain classes for
 * System.Xml.Serialization.XmlSerializer. A top list holds Teil and Streifen elements plus an
 * optional Rest. Each Streifen can carry its own StreifenListe, whose Items array holds the next
 * level's Teil and Streifen objects, with one distinct class per nesting level, so the depth the
 * XML may reach is fixed by how many levels are declared. Values come from XML attributes, and the
 * attribute "m" is read into Length at every level. The classes hold no logic; the serializer does
 * all reading and writing through their public properties.
 */
namespace Fentavan.DataCutting.DataCutting.Entity.DataModel
{
    /// <summary>
    /// Serializable allows runtime serialization, and DesignerCategory("code") keeps Visual Studio
    /// from opening the class in a designer. AnonymousType marks the class as an unnamed schema
    /// type, so its element name comes from the property that holds it. The same three attributes
    /// repeat on every class below.
    /// </summary>
    [System.Serializable]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true)]
    public class LaufPlanStreifenListeStreifenStreifenListe
    {

        /// <summary>
        /// Backing array for Teil has no initializer, so it is null on a new instance and then
        /// writes no Teil elements.
        /// </summary>
        private LaufPlanStreifenListeStreifenStreifenListeTeil[] itemsField;

        /// <summary>
        /// Holds the Streifen children; each may nest its own list, which is how the structure
        /// descends to the next level.
        /// </summary>
        private LaufPlanStreifenListeStreifenStreifenListeStreifen[] streifenField;

        /// <summary>
        /// Single optional Rest element; when it is null the serializer writes nothing for it.
        /// </summary>
        private LaufPlanStreifenListeStreifenStreifenListeRest restField;

        /// <summary>
        /// Teil and Streifen live in two separate arrays, so when writing, every Teil element is
        /// emitted before every Streifen element, followed by Rest. Any interleaving of the two
        /// kinds in a source document is lost on reading, unlike in the Items arrays of the deeper
        /// lists.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Teil")]
        public LaufPlanStreifenListeStreifenStreifenListeTeil[] Teil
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

        /// <summary>
        /// The element name is given explicitly; without XmlElement the array would be wrapped in a
        /// container element named after the property, with each entry as a child of it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Streifen")]
        public LaufPlanStreifenListeStreifenStreifenListeStreifen[] Streifen
        {
            get
            {
                return this.streifenField;
            }
            set
            {
                this.streifenField = value;
            }
        }

        /// <summary>
        /// Without an XmlElement attribute the element name is the property name, Rest, and it maps
        /// to a single element rather than a repeated one.
        /// </summary>
        public LaufPlanStreifenListeStreifenStreifenListeRest Rest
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

    /// <summary>
    /// A Teil entry directly under the top list; all its data sits in attributes of the element.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlType(AnonymousType = true)]
    [System.ComponentModel.DesignerCategory("code")]
    public class LaufPlanStreifenListeStreifenStreifenListeTeil
    {

        /// <summary>
        /// Parsed as decimal, so the attribute must be a number in invariant XML form; a missing
        /// attribute leaves 0, which cannot be told apart from an explicit 0.
        /// </summary>
        private decimal streifenIdField;

        /// <summary>
        /// Backing value for Length, read from the attribute "m" rather than from an attribute
        /// named after the property.
        /// </summary>
        private decimal mField;

        private string descriptionField;

        /// <summary>
        /// A ushort here, unlike the string SawIndex of the Streifen classes, so only whole numbers
        /// from 0 to 65535 deserialize; a value such as "-1" or "70000" makes the serializer fail
        /// for the whole document.
        /// </summary>
        private ushort sawIndexField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal streifenId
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

        /// <summary>
        /// The XML attribute m="1250.5" becomes Length 1250.5m, and writing that value gives
        /// m="1250.5" again; decimal keeps the written digits exactly instead of rounding them as a
        /// double could.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("m")]
        public decimal Length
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

        /// <summary>
        /// Serialized as an attribute named SawIndex with a capital S, while streifenId and
        /// description keep their lower-case property names as attribute names.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ushort SawIndex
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

    /// <summary>
    /// A Streifen entry under the top list; besides its attributes it may carry a child
    /// StreifenListe that holds the second level.
    /// </summary>
    [System.Serializable()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true)]
    public class LaufPlanStreifenListeStreifenStreifenListeStreifen
    {

        /// <summary>
        /// Written as a child element named StreifenListe; when it is null the Streifen is written
        /// with attributes only.
        /// </summary>
        private LaufPlanStreifenListeStreifenStreifenListeStreifenStreifenListe streifenListeField;

        /// <summary>
        /// Still a decimal at this level, whereas the deeper Streifen classes hold streifenId as
        /// string, so code comparing IDs across levels must convert between the two forms.
        /// </summary>
        private decimal streifenIdField;

        private decimal mField;

        private string descriptionField;

        /// <summary>
        /// A string, so any text is accepted and kept as is, unlike the ushort in the top-level
        /// Teil; turning it into a number is left to the reader.
        /// </summary>
        private string sawIndexField;

        public LaufPlanStreifenListeStreifenStreifenListeStreifenStreifenListe StreifenListe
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

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal streifenId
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

        [System.Xml.Serialization.XmlAttributeAttribute("m")]
        public decimal Length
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

    /// <summary>
    /// Second-level list; unlike the top list it has no Rest and puts Teil and Streifen into one
    /// array.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlType(AnonymousType = true)]
    [System.ComponentModel.DesignerCategory("code")]
    public class LaufPlanStreifenListeStreifenStreifenListeStreifenStreifenListe
    {
        /// <summary>
        /// The two XmlElement attributes form a choice. When reading, each Streifen or Teil element
        /// becomes an object of the mapped type, in document order. When writing, the runtime type
        /// of each entry picks the element name, and an entry of any other type makes serialization
        /// throw.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Streifen", typeof(LaufPlanStreifenListeStreifenStreifenListeStreifenStreifenListeStreifen))]
        [System.Xml.Serialization.XmlElementAttribute("Teil", typeof(LaufPlanStreifenListeStreifenStreifenListeStreifenStreifenListeTeil))]
        public object[] Items { get; set; }
    }

    /// <summary>
    /// Second-level Streifen; its StreifenListe leads to the third level, and from here on
    /// streifenId is text rather than a decimal.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlType(AnonymousType = true)]
    [System.ComponentModel.DesignerCategory("code")]
    public class LaufPlanStreifenListeStreifenStreifenListeStreifenStreifenListeStreifen
    {

        private LaufPlanStreifenListeStreifenStreifenListeStreifenStreifenListeStreifenStreifenListe streifenListeField;

        /// <summary>
        /// Kept as a string, so IDs written as "12" and "12.0" stay different values here, while as
        /// decimals at the higher levels they compare equal.
        /// </summary>
        private string streifenIdField;

        private decimal mField;

        private string descriptionField;

        private string sawIndexField;

        /// <summary>
        /// Null when the element is absent, which ends the nesting for this branch.
        /// </summary>
        public LaufPlanStreifenListeStreifenStreifenListeStreifenStreifenListeStreifenStreifenListe StreifenListe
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

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string streifenId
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

        [System.Xml.Serialization.XmlAttributeAttribute("m")]
        public decimal Length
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

    /// <summary>
    /// Third-level list, with the same choice of Streifen and Teil in one ordered array as the
    /// level above, but with its own classes.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlType(AnonymousType = true)]
    [System.ComponentModel.DesignerCategory("code")]
    public class LaufPlanStreifenListeStreifenStreifenListeStreifenStreifenListeStreifenStreifenListe
    {
        /// <summary>
        /// Element names are identical at every level and only the target types change, which is
        /// why each level needs a class of its own.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Streifen", typeof(LaufPlanStreifenListeStreifenStreifenListeStreifenStreifenListeStreifenStreifenListeStreifen))]
        [System.Xml.Serialization.XmlElementAttribute("Teil", typeof(LaufPlanStreifenListeStreifenStreifenListeStreifenStreifenListeStreifenStreifenListeTeil))]
        public object[] Items { get; set; }
    }

    /// <summary>
    /// Third-level Streifen, with the same attributes as the second level; its StreifenListe opens
    /// the fourth level.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlType(AnonymousType = true)]
    [System.ComponentModel.DesignerCategory("code")]
    public class LaufPlanStreifenListeStreifenStreifenListeStreifenStreifenListeStreifenStreifenListeStreifen
    {

        private LaufPlanStreifenListeStreifenStreifenListeStreifenStreifenListeStreifenStreifenListeStreifenStreifenListe streifenListeField;

        private string streifenIdField;

        private decimal mField;

        private string descriptionField;

        private string sawIndexField;

        public LaufPlanStreifenListeStreifenStreifenListeStreifenStreifenListeStreifenStreifenListeStreifenStreifenListe StreifenListe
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

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string streifenId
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

        [System.Xml.Serialization.XmlAttributeAttribute("m")]
        public decimal Length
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

    /// <summary>
    /// Fourth-level list; here the attributes name Teil before Streifen, which changes neither how
    /// elements are read nor the order in which entries are written.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlType(AnonymousType = true)]
    [System.ComponentModel.DesignerCategory("code")]
    public class LaufPlanStreifenListeStreifenStreifenListeStreifenStreifenListeStreifenStreifenListeStreifenStreifenListe
    {
        /// <summary>
        /// Entries are written in array order whatever their type, so a caller building this list
        /// by hand controls the element sequence directly.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Teil", typeof(LaufPlanStreifenListeStreifenStreifenListeStreifenStreifenListeStreifenStreifenListeStreifenStreifenListeTeil))]
        [System.Xml.Serialization.XmlElementAttribute("Streifen", typeof(LaufPlanStreifenListeStreifenStreifenListeStreifenStreifenListeStreifenStreifenListeStreifenStreifenListeStreifen))]
        public object[] Items { get; set; }
    }

    /// <summary>
    /// Fourth-level Streifen; the pattern of a nested list plus attributes repeats unchanged.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlType(AnonymousType = true)]
    [System.ComponentModel.DesignerCategory("code")]
    public class LaufPlanStreifenListeStreifenStreifenListeStreifenStreifenListeStreifenStreifenListeStreifenStreifenListeStreifen
    {

        /// <summary>
        /// Points to the fifth-level list class below.
        /// </summary>
        private LaufPlanStreifenListeStreifenStreifenListeStreifenStreifenListeStreifenStreifenListeStreifenStreifenListeStreifenStreifenListe streifenListeField;

        private string streifenIdField;

        private decimal mField;

        private string descriptionField;

        private string sawIndexField;

        public LaufPlanStreifenListeStreifenStreifenListeStreifenStreifenListeStreifenStreifenListeStreifenStreifenListeStreifenStreifenListe StreifenListe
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

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string streifenId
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

        [System.Xml.Serialization.XmlAttributeAttribute("m")]
        public decimal Length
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

    /// <summary>
    /// Fifth-level list, mapped the same way as the lists above.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlType(AnonymousType = true)]
    [System.ComponentModel.DesignerCategory("code")]
    public class LaufPlanStreifenListeStreifenStreifenListeStreifenStreifenListeStreifenStreifenListeStreifenStreifenListeStreifenStreifenListe
    {
        /// <summary>
        /// As at every level, writing fails for an entry whose type is neither of these two, and on
        /// reading, an unknown child element is skipped by the serializer rather than stored here.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Teil", typeof(LaufPlanStreifenListeStreifenStreifenListeStreifenStreifenListeStreifenStreifenListeStreifenStreifenListeStreifenStreifenListeTeil))]
        [System.Xml.Serialization.XmlElementAttribute("Streifen", typeof(LaufPlanStreifenListeStreifenStreifenListeStreifenStreifenListeStreifenStreifenListeStreifenStreifenListeStreifenStreifenListeStreifen))]
        public object[] Items { get; set; }
    }
}
