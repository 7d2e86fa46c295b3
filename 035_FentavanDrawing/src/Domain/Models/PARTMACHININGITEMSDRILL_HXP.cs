/*
 * Holds a second drill machining record, PARTMACHININGITEMSDRILL_HXP, with its own IP point type
 * and the same property names, types and XML mappings as the HXN record, one for one. The classes
 * share no base type, so code that handles both kinds must treat them separately even though their
 * shapes match. As in the HXN record, accessors only read or write fields, so missing elements
 * leave floats at 0 and references at null.
 */
#pragma warning disable 1591

namespace Fentavan.Drawing.Domain.Models {
    using System.Xml.Serialization;

    /// <summary>
    /// Marked anonymous for XmlSerializer, so the type carries no schema type name of its own.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PARTMACHININGITEMSDRILL_HXP {
        
        /// <summary>
        /// A missing ORX, ORY or ORZ element leaves 0, which reads the same as an explicit 0.
        /// </summary>
        private float orxField;
        
        private float oryField;
        
        private float orzField;
        
        private string sequenceNumField;
        
        private string uidField;
        
        /// <summary>
        /// Null when the record has no IP element.
        /// </summary>
        private PARTMACHININGITEMSDRILL_HXPIP ipField;
        
        private string workgroupField;
        
        private float filteredField;
        
        private float deField;
        
        private float diaField;
        
        private float machineClassField;
        
        private float wgTypeField;
        
        /// <summary>
        /// Object-typed, so callers must check the runtime type of INFO1 and INFO2 before use.
        /// </summary>
        private object info1Field;
        
        private object info2Field;
        
        private float z1Field;
        
        private float z2Field;
        
        /// <summary>
        /// Null when the record has no TOOL element.
        /// </summary>
        private PARTMACHININGITEMSDRILL_HXPTOOL toolField;
        
        public float ORX {
            get {
                return this.orxField;
            }
            set {
                this.orxField = value;
            }
        }
        
        public float ORY {
            get {
                return this.oryField;
            }
            set {
                this.oryField = value;
            }
        }
        
        public float ORZ {
            get {
                return this.orzField;
            }
            set {
                this.orzField = value;
            }
        }
        
        /// <summary>
        /// SequenceNum and Uid are matched case-sensitively against mixed-case element names and
        /// are kept as unparsed text.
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
        
        public PARTMACHININGITEMSDRILL_HXPIP IP {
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
        
        /// <summary>
        /// Non-numeric text in FILTERED or any other float element makes deserialization of the
        /// record fail.
        /// </summary>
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
        
        public object INFO1 {
            get {
                return this.info1Field;
            }
            set {
                this.info1Field = value;
            }
        }
        
        public object INFO2 {
            get {
                return this.info2Field;
            }
            set {
                this.info2Field = value;
            }
        }
        
        /// <summary>
        /// Z1 and Z2 are stored independently with no ordering between them.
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
        
        public PARTMACHININGITEMSDRILL_HXPTOOL TOOL {
            get {
                return this.toolField;
            }
            set {
                this.toolField = value;
            }
        }
    }
    
    /// <summary>
    /// This point reads X, Y and Z from attributes of the IP element, not from child elements.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class PARTMACHININGITEMSDRILL_HXPIP {
        
        private float xField;
        
        private float yField;
        
        private float zField;
        
        /// <summary>
        /// Renaming X, Y or Z changes the attribute name the serializer expects.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float X {
            get {
                return this.xField;
            }
            set {
                this.xField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float Y {
            get {
                return this.yField;
            }
            set {
                this.yField = value;
            }
        }
        
        /// <summary>
        /// A missing attribute leaves that coordinate at 0.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float Z {
            get {
                return this.zField;
            }
            set {
                this.zField = value;
            }
        }
    }
}

#pragma warning restore 1591
