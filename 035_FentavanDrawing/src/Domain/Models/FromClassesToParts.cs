/*
 * Defines plain data classes that the standard XmlSerializer maps to and from nested XML elements
 * for drill machining items, together with their IP coordinate and TOOL sub-elements. Each class
 * keeps its values in private fields behind public get/set properties, and only those public
 * properties are serialized, so the property names are the XML element and attribute names. Two
 * item shapes are present, PARTMACHININGITEMSDRILL_HYP and PARTMACHININGITEMSDRILL_VB. Each one
 * owns one IP object and one TOOL object, and these stay null until they are deserialized or
 * assigned. The setters do no checking or conversion, so any value, including null or NaN, is
 * stored as given.
 */
namespace Fentavan.Drawing.Domain.Models { using System.Runtime.CompilerServices;
    /// <summary>
    /// Serializable makes the private fields part of runtime serialization, so renaming a field
    /// changes that format even though XML output is unaffected. AnonymousType=true gives the class
    /// no named type of its own in a generated schema, so it describes the content of the element
    /// that holds it.
    /// </summary>
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class PARTMACHININGITEMSDRILL_HYP {
        
        /// <summary>
        /// orx, ory and orz exist on this item class only; PARTMACHININGITEMSDRILL_VB has no
        /// counterpart, so code copying between the two shapes has nowhere to put these three
        /// values.
        /// </summary>
        private float orx;
        
        private float ory;
        
        private float orz;
        
        /// <summary>
        /// A string left null has no element written for it by XmlSerializer, while an empty string
        /// produces an empty element, so null and "" come back differently after a round trip.
        /// </summary>
        private string sequenceNum;
        
        private string uid;
        
        /// <summary>
        /// The nested IP object starts as null; reading IP.X on a freshly constructed item throws
        /// NullReferenceException unless an IP element was deserialized or an instance was assigned
        /// first.
        /// </summary>
        private PARTMACHININGITEMSDRILL_HYPIP ip;
        
        private string workgroup;
        
        /// <summary>
        /// Float fields default to 0, so after deserialization a missing element and an element
        /// holding 0 look the same to callers.
        /// </summary>
        private float filtered;
        
        private float de;
        
        private float dia;
        
        private float machineClass;
        
        private float wgType;
        
        /// <summary>
        /// info1 and info2 are typed object, so their runtime type depends on what the serializer
        /// produced or what a caller assigned, and readers must test the type before casting.
        /// </summary>
        private object info1;
        
        private object info2;
        
        private float z1;
        
        private float z2;
        
        /// <summary>
        /// tool holds the nested TOOL sub-element and follows the same null-until-assigned rule as
        /// ip.
        /// </summary>
        private PARTMACHININGITEMSDRILL_HYPTOOL tool;
        /// <summary>
        /// Because XmlSerializer takes element names from property names, renaming ORX or any
        /// sibling property changes the XML it reads and writes, and existing documents would then
        /// silently leave the value at 0.
        /// </summary>
        public float ORX {
            [MethodImpl(MethodImplOptions.NoInlining)]

            get {
                // Every accessor here is marked NoInlining, so each get and set stays a separate
                // method call at runtime; the bodies only read or write the backing field.
                return this.orx;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]

            set {
                this.orx = value;
            }
        }
        
        public float ORY {
            [MethodImpl(MethodImplOptions.NoInlining)]

            get {
                return this.ory;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]

            set {
                this.ory = value;
            }
        }
        
        public float ORZ {
            [MethodImpl(MethodImplOptions.NoInlining)]

            get {
                return this.orz;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]

            set {
                this.orz = value;
            }
        }
        
        public string SequenceNum {
            [MethodImpl(MethodImplOptions.NoInlining)]

            get {
                return this.sequenceNum;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]

            set {
                this.sequenceNum = value;
            }
        }
        
        public string Uid {
            [MethodImpl(MethodImplOptions.NoInlining)]

            get {
                return this.uid;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]

            set {
                this.uid = value;
            }
        }
        
        /// <summary>
        /// Assigning one IP instance to two items shares that object, so changing X through one
        /// item is seen by the other.
        /// </summary>
        public PARTMACHININGITEMSDRILL_HYPIP IP {
            [MethodImpl(MethodImplOptions.NoInlining)]

            get {
                return this.ip;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]

            set {
                this.ip = value;
            }
        }
        
        public string WORKGROUP {
            [MethodImpl(MethodImplOptions.NoInlining)]

            get {
                return this.workgroup;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]

            set {
                this.workgroup = value;
            }
        }
        
        public float FILTERED {
            [MethodImpl(MethodImplOptions.NoInlining)]

            get {
                return this.filtered;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]

            set {
                this.filtered = value;
            }
        }
        
        public float DE {
            [MethodImpl(MethodImplOptions.NoInlining)]

            get {
                return this.de;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]

            set {
                this.de = value;
            }
        }
        
        public float DIA {
            [MethodImpl(MethodImplOptions.NoInlining)]

            get {
                return this.dia;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]

            set {
                this.dia = value;
            }
        }
        
        public float MACHINECLASS {
            [MethodImpl(MethodImplOptions.NoInlining)]

            get {
                return this.machineClass;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]

            set {
                this.machineClass = value;
            }
        }
        
        public float WGTYPE {
            [MethodImpl(MethodImplOptions.NoInlining)]

            get {
                return this.wgType;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]

            set {
                this.wgType = value;
            }
        }
        
        /// <summary>
        /// Since the declared type is object, XmlSerializer has no fixed element type to map this
        /// to, and the value a caller gets back after deserialization may not be the type that was
        /// serialized.
        /// </summary>
        public object INFO1 {
            [MethodImpl(MethodImplOptions.NoInlining)]

            get {
                return this.info1;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]

            set {
                this.info1 = value;
            }
        }
        
        public object INFO2 {
            [MethodImpl(MethodImplOptions.NoInlining)]

            get {
                return this.info2;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]

            set {
                this.info2 = value;
            }
        }
        
        public float Z1 {
            [MethodImpl(MethodImplOptions.NoInlining)]

            get {
                return this.z1;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]

            set {
                this.z1 = value;
            }
        }
        
        public float Z2 {
            [MethodImpl(MethodImplOptions.NoInlining)]

            get {
                return this.z2;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]

            set {
                this.z2 = value;
            }
        }
        
        /// <summary>
        /// TOOL is written as a child element whose own children come from the
        /// PARTMACHININGITEMSDRILL_HYPTOOL properties, and it is omitted from output while null.
        /// </summary>
        public PARTMACHININGITEMSDRILL_HYPTOOL TOOL {
            [MethodImpl(MethodImplOptions.NoInlining)]

            get {
                return this.tool;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]

            set {
                this.tool = value;
            }
        }
    }
    /// <summary>
    /// Holds the X, Y and Z position for an IP element of the HYP item. Its three values are XML
    /// attributes rather than child elements, for example an element written as IP X="10" Y="20.5"
    /// Z="0".
    /// </summary>
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class PARTMACHININGITEMSDRILL_HYPIP {
        
        private float x;
        
        private float y;
        
        private float z;
        
        /// <summary>
        /// XmlAttribute turns this property into an attribute of the IP element, so the documents
        /// being read must carry X as an attribute; an X child element is not read into it.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float X {
            [MethodImpl(MethodImplOptions.NoInlining)]

            get {
                return this.x;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]

            set {
                // Float values go through XmlConvert, which is culture-invariant, so 20.5 is
                // always written with a decimal point whatever the thread culture is.
                this.x = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float Y {
            [MethodImpl(MethodImplOptions.NoInlining)]

            get {
                return this.y;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]

            set {
                this.y = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float Z {
            [MethodImpl(MethodImplOptions.NoInlining)]

            get {
                return this.z;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]

            set {
                this.z = value;
            }
        }
    }
    /// <summary>
    /// Describes the TOOL child of a HYP item as a flat list of elements; most of them are floats
    /// and two are typed object.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PARTMACHININGITEMSDRILL_HYPTOOL {
        
        /// <summary>
        /// id, toolNumber and toolNameDrill are stored as float even where they hold whole numbers.
        /// </summary>
        private float id;
        
        private float toolNumber;
        
        private float toolNameDrill;
        
        /// <summary>
        /// name and drillGroup are object-typed, so the same type test applies to them as to INFO1
        /// and INFO2.
        /// </summary>
        private object name;
        
        private float speed;
        
        private float vf1;
        
        private float vf2;
        
        private float vf3;
        
        private float vf4;
        
        private float defaultTool;
        
        private float toolType;
        
        private float drillChipset;
        
        private object drillGroup;
        /// <summary>
        /// A float holds every whole number exactly only up to 16,777,216 (2 to the 24th). For
        /// example, an ID of 16,777,217 is stored as 16,777,216, so two large IDs can compare equal
        /// after being read.
        /// </summary>
        public float ID {
            [MethodImpl(MethodImplOptions.NoInlining)]

            get {
                return this.id;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]

            set {
                this.id = value;
            }
        }
        
        public float TOOLNUMBER {
            [MethodImpl(MethodImplOptions.NoInlining)]

            get {
                return this.toolNumber;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]

            set {
                this.toolNumber = value;
            }
        }
        
        public float TOOLNAMEDRILL {
            [MethodImpl(MethodImplOptions.NoInlining)]

            get {
                return this.toolNameDrill;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]

            set {
                this.toolNameDrill = value;
            }
        }
        
        public object NAME {
            [MethodImpl(MethodImplOptions.NoInlining)]

            get {
                return this.name;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]

            set {
                this.name = value;
            }
        }
        
        /// <summary>
        /// SPEED and VF1 to VF4 are plain floats with no range check, so negative values or NaN
        /// pass through unchanged.
        /// </summary>
        public float SPEED {
            [MethodImpl(MethodImplOptions.NoInlining)]

            get {
                return this.speed;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]

            set {
                this.speed = value;
            }
        }
        
        public float VF1 {
            [MethodImpl(MethodImplOptions.NoInlining)]

            get {
                return this.vf1;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]

            set {
                this.vf1 = value;
            }
        }
        
        public float VF2 {
            [MethodImpl(MethodImplOptions.NoInlining)]

            get {
                return this.vf2;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]

            set {
                this.vf2 = value;
            }
        }
        
        public float VF3 {
            [MethodImpl(MethodImplOptions.NoInlining)]

            get {
                return this.vf3;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]

            set {
                this.vf3 = value;
            }
        }
        
        public float VF4 {
            [MethodImpl(MethodImplOptions.NoInlining)]

            get {
                return this.vf4;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]

            set {
                this.vf4 = value;
            }
        }
        
        public float DEFAULTTOOL {
            [MethodImpl(MethodImplOptions.NoInlining)]

            get {
                return this.defaultTool;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]

            set {
                this.defaultTool = value;
            }
        }
        
        public float TOOLTYPE {
            [MethodImpl(MethodImplOptions.NoInlining)]

            get {
                return this.toolType;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]

            set {
                this.toolType = value;
            }
        }
        
        /// <summary>
        /// The underscore in DRILL_CHIPSET appears in the XML element name exactly as written,
        /// unlike the other tool properties.
        /// </summary>
        public float DRILL_CHIPSET {
            [MethodImpl(MethodImplOptions.NoInlining)]

            get {
                return this.drillChipset;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]

            set {
                this.drillChipset = value;
            }
        }
        
        public object DRILLGROUP {
            [MethodImpl(MethodImplOptions.NoInlining)]

            get {
                return this.drillGroup;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]

            set {
                this.drillGroup = value;
            }
        }
    }
    /// <summary>
    /// Second item shape, sharing most element names with PARTMACHININGITEMSDRILL_HYP. It lacks
    /// ORX, ORY and ORZ, types INFO1 and INFO2 as string, and uses its own IP and TOOL types, so
    /// instances cannot be cast or assigned across the two shapes.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PARTMACHININGITEMSDRILL_VB {
        
        private string sequenceNum;
        
        private string uid;
        
        private PARTMACHININGITEMSDRILL_VBIP ip;
        
        private string workgroup;
        
        private float filtered;
        
        private float de;
        
        private float dia;
        
        private float machineClass;
        
        private float wgType;
        
        /// <summary>
        /// Here info1 and info2 are strings, so their element text is read back as a string,
        /// whereas the HYP item keeps the same elements as object.
        /// </summary>
        private string info1;
        
        private string info2;
        
        private float z1;
        
        private float z2;
        
        private PARTMACHININGITEMSDRILL_VBTOOL tool;
        /// <summary>
        /// SequenceNum and Uid are strings with no format check, so any text, including an empty
        /// value, is accepted as it appears in the XML.
        /// </summary>
        public string SequenceNum {
            [MethodImpl(MethodImplOptions.NoInlining)]

            get {
                return this.sequenceNum;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]

            set {
                this.sequenceNum = value;
            }
        }
        
        public string Uid {
            [MethodImpl(MethodImplOptions.NoInlining)]

            get {
                return this.uid;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]

            set {
                this.uid = value;
            }
        }
        
        /// <summary>
        /// IP on this item takes a PARTMACHININGITEMSDRILL_VBIP. A PARTMACHININGITEMSDRILL_HYPIP
        /// cannot be assigned here even though both hold the same three float attributes, so
        /// copying between shapes means building a new object.
        /// </summary>
        public PARTMACHININGITEMSDRILL_VBIP IP {
            [MethodImpl(MethodImplOptions.NoInlining)]

            get {
                return this.ip;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]

            set {
                this.ip = value;
            }
        }
        
        public string WORKGROUP {
            [MethodImpl(MethodImplOptions.NoInlining)]

            get {
                return this.workgroup;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]

            set {
                this.workgroup = value;
            }
        }
        
        /// <summary>
        /// FILTERED, DE, DIA, MACHINECLASS and WGTYPE mirror the HYP item's floats, including
        /// defaulting to 0 when the element is absent.
        /// </summary>
        public float FILTERED {
            [MethodImpl(MethodImplOptions.NoInlining)]

            get {
                return this.filtered;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]

            set {
                this.filtered = value;
            }
        }
        
        public float DE {
            [MethodImpl(MethodImplOptions.NoInlining)]

            get {
                return this.de;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]

            set {
                this.de = value;
            }
        }
        
        public float DIA {
            [MethodImpl(MethodImplOptions.NoInlining)]

            get {
                return this.dia;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]

            set {
                this.dia = value;
            }
        }
        
        public float MACHINECLASS {
            [MethodImpl(MethodImplOptions.NoInlining)]

            get {
                return this.machineClass;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]

            set {
                this.machineClass = value;
            }
        }
        
        public float WGTYPE {
            [MethodImpl(MethodImplOptions.NoInlining)]

            get {
                return this.wgType;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]

            set {
                this.wgType = value;
            }
        }
        
        public string INFO1 {
            [MethodImpl(MethodImplOptions.NoInlining)]

            get {
                return this.info1;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]

            set {
                this.info1 = value;
            }
        }
        
        public string INFO2 {
            [MethodImpl(MethodImplOptions.NoInlining)]

            get {
                return this.info2;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]

            set {
                this.info2 = value;
            }
        }
        
        public float Z1 {
            [MethodImpl(MethodImplOptions.NoInlining)]

            get {
                return this.z1;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]

            set {
                this.z1 = value;
            }
        }
        
        public float Z2 {
            [MethodImpl(MethodImplOptions.NoInlining)]

            get {
                return this.z2;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]

            set {
                this.z2 = value;
            }
        }
        
        /// <summary>
        /// TOOL uses the VB-specific tool type and is null until deserialized or set, so callers
        /// must check it before reading tool values.
        /// </summary>
        public PARTMACHININGITEMSDRILL_VBTOOL TOOL {
            [MethodImpl(MethodImplOptions.NoInlining)]

            get {
                return this.tool;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]

            set {
                this.tool = value;
            }
        }
    }
    /// <summary>
    /// Same X, Y and Z attribute layout as PARTMACHININGITEMSDRILL_HYPIP, but a separate type, so
    /// serialized IP elements of the two item shapes look alike while the .NET objects are not
    /// interchangeable.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PARTMACHININGITEMSDRILL_VBIP {
        
        private float x;
        
        private float y;
        
        private float z;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float X {
            [MethodImpl(MethodImplOptions.NoInlining)]

            get {
                return this.x;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]

            set {
                this.x = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float Y {
            [MethodImpl(MethodImplOptions.NoInlining)]

            get {
                return this.y;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]

            set {
                this.y = value;
            }
        }
        
        /// <summary>
        /// Z is an attribute like X and Y, and when absent it leaves the field at its default of 0.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float Z {
            [MethodImpl(MethodImplOptions.NoInlining)]

            get {
                return this.z;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]

            set {
                this.z = value;
            }
        }
    }
}
