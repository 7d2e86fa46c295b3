/*
 * Holds plain data classes that XmlSerializer reads and writes for the PARTMACHININGITEMSDRILL and
 * PARTMACHININGITEMSGRCUT items of a part document. Each public property only gets or sets one
 * private field, so values pass through with no checks or conversion. A VT item holds one VTIP
 * position and one VTTOOL, and a VXB item holds an SP point, an EP point and a VXBTOOL. Properties
 * become child elements named after the property, and only the point classes' X, Y and Z are
 * written as XML attributes.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Fentavan.Drawing.Domain.Models
{
    /// <summary>
    /// AnonymousType=true tells XmlSerializer not to emit a named schema type for this class.
    /// Serializable lets formatter-based serialization copy the private fields. The class relies on
    /// the implicit parameterless constructor that XmlSerializer needs, so adding a constructor
    /// with parameters also requires keeping a public parameterless one.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public class PARTMACHININGITEMSDRILL_VBTOOL {
        
        /// <summary>
        /// ID and the other numeric members are float, so whole numbers are exact only up to
        /// 16777216. A stored 16777217 reads back as 16777216.
        /// </summary>
        private float idField;
        private float toolNumberField;

        private float toolNameDrillField;

        /// <summary>
        /// A missing NAME element leaves this null rather than an empty string, so callers should
        /// check for null before using it.
        /// </summary>
        private string nameField;

        /// <summary>
        /// XmlSerializer parses floats in invariant format, so "1.5" loads but "1,5" makes
        /// Deserialize throw InvalidOperationException with the parse error as its inner exception.
        /// </summary>
        private float speedField;

        private float vf1Field;

        private float vf2Field;

        private float vf3Field;

        private float vf4Field;

        private float defaultToolField;

        private float toolTypeField;

        private float drillChipsetField;

        private string drillGroupField;

        private float feedModeField;

        /// <summary>
        /// ID has no XmlAttribute, so it is written as a child element named ID. If that element is
        /// absent the value stays 0, and a stored 0 cannot be told apart from a missing one.
        /// </summary>
        public float ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public float TOOLNUMBER {
            get {
                return this.toolNumberField;
            }
            set {
                this.toolNumberField = value;
            }
        }
        
        public float TOOLNAMEDRILL {
            get {
                return this.toolNameDrillField;
            }
            set {
                this.toolNameDrillField = value;
            }
        }

        public string NAME {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }

        public float SPEED {
            get {
                return this.speedField;
            }
            set {
                this.speedField = value;
            }
        }
        
        /// <summary>
        /// VF1 to VF4 are four separate members, not a list. By default XmlSerializer ignores an
        /// unknown element such as VF5 instead of storing it.
        /// </summary>
        public float VF1 {
            get {
                return this.vf1Field;
            }
            set {
                this.vf1Field = value;
            }
        }
        
        public float VF2 {
            get {
                return this.vf2Field;
            }
            set {
                this.vf2Field = value;
            }
        }
        
        public float VF3 {
            get {
                return this.vf3Field;
            }
            set {
                this.vf3Field = value;
            }
        }
        
        public float VF4 {
            get {
                return this.vf4Field;
            }
            set {
                this.vf4Field = value;
            }
        }
        
        /// <summary>
        /// DEFAULTTOOL is a float, not a bool, so the input must be numeric such as "1" or "0". A
        /// value of "true" fails to parse.
        /// </summary>
        public float DEFAULTTOOL {
            get {
                return this.defaultToolField;
            }
            set {
                this.defaultToolField = value;
            }
        }
        
        public float TOOLTYPE {
            get {
                return this.toolTypeField;
            }
            set {
                this.toolTypeField = value;
            }
        }
        
        public float DRILL_CHIPSET {
            get {
                return this.drillChipsetField;
            }
            set {
                this.drillChipsetField = value;
            }
        }
        
        public string DRILLGROUP {
            get {
                return this.drillGroupField;
            }
            set {
                this.drillGroupField = value;
            }
        }
        
        /// <summary>
        /// The element name is the full property name, FENTAVAN_FEEDMODE, including the prefix.
        /// </summary>
        public float FENTAVAN_FEEDMODE {
            get {
                return this.feedModeField;
            }
            set {
                this.feedModeField = value;
            }
        }
    }

    /// <summary>
    /// Nested objects stay null when their elements are missing. For example, reading IP.X on an
    /// item without an IP element throws NullReferenceException, so check IP and TOOL first.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public class PARTMACHININGITEMSDRILL_VT {
        
        /// <summary>
        /// SequenceNum and Uid are kept as strings, so "007" round-trips as "007", whereas a float
        /// member would turn it into 7.
        /// </summary>
        private string sequenceNumField;
        private string uidField;
        private PARTMACHININGITEMSDRILL_VTIP ipField;

        private string workgroupField;

        private float filteredField;

        private float deField;

        private float diaField;

        private float machineClassField;

        private float wgTypeField;

        private string info1Field;

        private string info2Field;

        private float z1Field;

        private float z2Field;

        /// <summary>
        /// This is typed as VTTOOL, so a VBTOOL instance cannot be assigned even though both have
        /// the same fourteen members. Moving data between them means copying each member.
        /// </summary>
        private PARTMACHININGITEMSDRILL_VTTOOL toolField;



        /// <summary>
        /// Element names come from the property names. Renaming a property stops existing XML from
        /// loading into it unless an XmlElement attribute keeps the old name.
        /// </summary>
        public string SequenceNum {
            get {
                return this.sequenceNumField;
            }
            set {
                this.sequenceNumField = value;
            }
        }
        
        public string Uid {
            get {
                return this.uidField;
            }
            set {
                this.uidField = value;
            }
        }
        
        public PARTMACHININGITEMSDRILL_VTIP IP {
            get {
                return this.ipField;
            }
            set {
                this.ipField = value;
            }
        }
        
        public string WORKGROUP {
            get {
                return this.workgroupField;
            }
            set {
                this.workgroupField = value;
            }
        }
        
        public float FILTERED {
            get {
                return this.filteredField;
            }
            set {
                this.filteredField = value;
            }
        }
        
        public float DE {
            get {
                return this.deField;
            }
            set {
                this.deField = value;
            }
        }
        
        public float DIA {
            get {
                return this.diaField;
            }
            set {
                this.diaField = value;
            }
        }
        
        public float MACHINECLASS {
            get {
                return this.machineClassField;
            }
            set {
                this.machineClassField = value;
            }
        }
        
        public float WGTYPE {
            get {
                return this.wgTypeField;
            }
            set {
                this.wgTypeField = value;
            }
        }
        
        public string INFO1 {
            get {
                return this.info1Field;
            }
            set {
                this.info1Field = value;
            }
        }
        
        public string INFO2 {
            get {
                return this.info2Field;
            }
            set {
                this.info2Field = value;
            }
        }
        
        /// <summary>
        /// Z1 and Z2 are stored independently, and nothing here checks how they relate to each
        /// other.
        /// </summary>
        public float Z1 {
            get {
                return this.z1Field;
            }
            set {
                this.z1Field = value;
            }
        }
        
        public float Z2 {
            get {
                return this.z2Field;
            }
            set {
                this.z2Field = value;
            }
        }
        
        /// <summary>
        /// TOOL is written as a nested element whose own members appear as child elements inside
        /// it.
        /// </summary>
        public PARTMACHININGITEMSDRILL_VTTOOL TOOL {
            get {
                return this.toolField;
            }
            set {
                this.toolField = value;
            }
        }
    }
    


    /// <summary>
    /// The point is written as attributes on one element. For example, reading IP X="10.5" Y="3"
    /// gives X 10.5, Y 3 and Z 0, because a missing attribute leaves the float at its default.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public class PARTMACHININGITEMSDRILL_VTIP {
        
        private float xField;

        private float yField;

        private float zField;

        /// <summary>
        /// Only attribute input fills this member. If XmlAttribute were removed, X would be read
        /// from a child element, and existing attribute data would load as 0.
        /// </summary>
        [XmlAttribute]
        public float X {
            get {
                return this.xField;
            }
            set {
                this.xField = value;
            }
        }
        
        [XmlAttribute]
        public float Y {
            get {
                return this.yField;
            }
            set {
                this.yField = value;
            }
        }
        
        [XmlAttribute]
        public float Z {
            get {
                return this.zField;
            }
            set {
                this.zField = value;
            }
        }
    }
    


    /// <summary>
    /// Has the same members in the same order as VBTOOL, but the two share no base type. A member
    /// added or renamed in one must also be changed in the other to keep them in step.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public class PARTMACHININGITEMSDRILL_VTTOOL {
        
        private float idField;

        private float toolNumberField;

        private float toolNameDrillField;

        private string nameField;

        private float speedField;

        private float vf1Field;

        private float vf2Field;

        private float vf3Field;

        private float vf4Field;

        private float defaultToolField;

        private float toolTypeField;

        private float drillChipsetField;

        private string drillGroupField;

        /// <summary>
        /// Private field names play no part in XML element names. They do affect the field data
        /// written by formatters that use Serializable.
        /// </summary>
        private float feedModeField;

        public float ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public float TOOLNUMBER {
            get {
                return this.toolNumberField;
            }
            set {
                this.toolNumberField = value;
            }
        }
        
        public float TOOLNAMEDRILL {
            get {
                return this.toolNameDrillField;
            }
            set {
                this.toolNameDrillField = value;
            }
        }
        
        public string NAME {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public float SPEED {
            get {
                return this.speedField;
            }
            set {
                this.speedField = value;
            }
        }
        
        public float VF1 {
            get {
                return this.vf1Field;
            }
            set {
                this.vf1Field = value;
            }
        }
        
        public float VF2 {
            get {
                return this.vf2Field;
            }
            set {
                this.vf2Field = value;
            }
        }
        
        public float VF3 {
            get {
                return this.vf3Field;
            }
            set {
                this.vf3Field = value;
            }
        }
        
        public float VF4 {
            get {
                return this.vf4Field;
            }
            set {
                this.vf4Field = value;
            }
        }
        
        public float DEFAULTTOOL {
            get {
                return this.defaultToolField;
            }
            set {
                this.defaultToolField = value;
            }
        }
        
        public float TOOLTYPE {
            get {
                return this.toolTypeField;
            }
            set {
                this.toolTypeField = value;
            }
        }
        
        public float DRILL_CHIPSET {
            get {
                return this.drillChipsetField;
            }
            set {
                this.drillChipsetField = value;
            }
        }
        
        public string DRILLGROUP {
            get {
                return this.drillGroupField;
            }
            set {
                this.drillGroupField = value;
            }
        }
        
        public float FENTAVAN_FEEDMODE {
            get {
                return this.feedModeField;
            }
            set {
                this.feedModeField = value;
            }
        }
    }
    
    /// <summary>
    /// A VXB item stores two separate points, SP and EP, plus its tool. Any of these three can be
    /// null after loading if its element is absent.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public class PARTMACHININGITEMSGRCUT_VXB {
        
        private string sequenceNumField;
        private string uidField;

        private string workgroupField;

        private float filteredField;

        /// <summary>
        /// SP and EP use different classes, so an SP object cannot be assigned to EP. Copying a
        /// point between them means copying X, Y and Z one by one.
        /// </summary>
        private PARTMACHININGITEMSGRCUT_VXBSP spField;

        private PARTMACHININGITEMSGRCUT_VXBEP epField;

        private float wiField;

        private float deField;

        /// <summary>
        /// PRF is kept as an unparsed string, so its text round-trips exactly as it was read.
        /// </summary>
        private string prfField;

        private float rmodeField;

        private PARTMACHININGITEMSGRCUT_VXBTOOL toolField;

        public string SequenceNum {
            get {
                return this.sequenceNumField;
            }
            set {
                this.sequenceNumField = value;
            }
        }
        
        public string Uid {
            get {
                return this.uidField;
            }
            set {
                this.uidField = value;
            }
        }
        
        public string WORKGROUP {
            get {
                return this.workgroupField;
            }
            set {
                this.workgroupField = value;
            }
        }
        
        public float FILTERED {
            get {
                return this.filteredField;
            }
            set {
                this.filteredField = value;
            }
        }
        
        public PARTMACHININGITEMSGRCUT_VXBSP SP {
            get {
                return this.spField;
            }
            set {
                this.spField = value;
            }
        }
        
        public PARTMACHININGITEMSGRCUT_VXBEP EP {
            get {
                return this.epField;
            }
            set {
                this.epField = value;
            }
        }
        
        public float WI {
            get {
                return this.wiField;
            }
            set {
                this.wiField = value;
            }
        }
        
        public float DE {
            get {
                return this.deField;
            }
            set {
                this.deField = value;
            }
        }
        
        public string PRF {
            get {
                return this.prfField;
            }
            set {
                this.prfField = value;
            }
        }
        
        public float RMODE {
            get {
                return this.rmodeField;
            }
            set {
                this.rmodeField = value;
            }
        }
        
        public PARTMACHININGITEMSGRCUT_VXBTOOL TOOL {
            get {
                return this.toolField;
            }
            set {
                this.toolField = value;
            }
        }
    }
    
    /// <summary>
    /// Has the same attribute layout as the IP point, with X, Y and Z each defaulting to 0 when
    /// absent.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public class PARTMACHININGITEMSGRCUT_VXBSP {
        
        private float xField;

        private float yField;

        private float zField;

        [XmlAttribute]
        public float X {
            get {
                return this.xField;
            }
            set {
                this.xField = value;
            }
        }
        
        [XmlAttribute]
        public float Y {
            get {
                return this.yField;
            }
            set {
                this.yField = value;
            }
        }


        [XmlAttribute]
        public float Z {
            // The expression-bodied accessors behave exactly like the block accessors used for X
            // and Y.
            get => zField;
            set => zField = value;
        }
    }
}
