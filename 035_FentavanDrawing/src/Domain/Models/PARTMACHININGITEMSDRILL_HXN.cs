/*
 * Holds one drill machining record for XmlSerializer as three plain property bags: the record
 * itself, its nested IP point and its nested TOOL block. When a document is read, each public
 * property is filled from a child element of the same name, except IP's X, Y and Z, which come
 * from attributes on the IP element. Every getter and setter only reads or writes its backing
 * field, with no validation or conversion, so callers see exactly what the document held. Elements
 * missing from the input leave floats at 0 and strings, objects, IP and TOOL at null.
 */
#pragma warning disable 1591

namespace Fentavan.Drawing.Domain.Models {
    using System.Xml.Serialization;

    /// <summary>
    /// AnonymousType=true tells XmlSerializer this type has no schema type name of its own;
    /// SerializableAttribute also allows runtime serialization of its fields.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PARTMACHININGITEMSDRILL_HXN {
        
        /// <summary>
        /// ORX, ORY and ORZ are plain floats, so a missing element leaves 0 and cannot be told
        /// apart from an explicit 0 in the input.
        /// </summary>
        private float orxField;
        
        private float oryField;
        
        private float orzField;
        
        /// <summary>
        /// SequenceNum and Uid stay as strings and are never parsed, so text such as leading zeros
        /// survives a round trip unchanged, and an empty element yields an empty string rather than
        /// null.
        /// </summary>
        private string sequenceNumField;
        
        private string uidField;
        
        /// <summary>
        /// Null when the input has no IP element, so callers must check it before reading X, Y or
        /// Z.
        /// </summary>
        private PARTMACHININGITEMSDRILL_HXNIP ipField;
        
        private string workgroupField;
        
        private float filteredField;
        
        private float deField;
        
        private float diaField;
        
        private float machineClassField;
        
        private float wgTypeField;
        
        /// <summary>
        /// INFO1 and INFO2 are typed object, so the serializer imposes no shape on their content
        /// and callers must check the runtime type before using a value.
        /// </summary>
        private object info1Field;
        
        private object info2Field;
        
        private float z1Field;
        
        private float z2Field;
        
        /// <summary>
        /// Null when no TOOL element is present.
        /// </summary>
        private PARTMACHININGITEMSDRILL_HXNTOOL toolField;
        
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
        /// Element names come from property names and are matched case-sensitively, so SequenceNum
        /// and Uid expect mixed-case elements while the rest expect upper case; renaming any
        /// property changes the XML it reads and writes.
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
        
        public PARTMACHININGITEMSDRILL_HXNIP IP {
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
        /// FILTERED, MACHINECLASS and WGTYPE are floats, so their element text must parse as a
        /// number or deserialization of the whole record fails.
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
        /// Z1 and Z2 are independent values; nothing here keeps one above or below the other.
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
        
        public PARTMACHININGITEMSDRILL_HXNTOOL TOOL {
            get {
                return this.toolField;
            }
            set {
                this.toolField = value;
            }
        }
    }
    
    /// <summary>
    /// Unlike the outer record, this point maps X, Y and Z to XML attributes, so it is read from a
    /// single IP element carrying attributes such as X=1.5 Y=0 Z=-2 rather than from child
    /// elements.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class PARTMACHININGITEMSDRILL_HXNIP {
        
        private float xField;
        
        private float yField;
        
        private float zField;
        
        /// <summary>
        /// An absent X, Y or Z attribute leaves that coordinate at 0.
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
    
    /// <summary>
    /// The TOOL block uses the same element-per-property mapping as the outer record and holds no
    /// reference back to the record that owns it.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class PARTMACHININGITEMSDRILL_HXNTOOL {
        
        private float idField;
        
        private float toolNumberField;
        
        private float toolNameDrillField;
        
        /// <summary>
        /// NAME and DRILLGROUP are object-typed like INFO1 and INFO2, while ID, TOOLNUMBER and
        /// TOOLNAMEDRILL are floats whose element text must be numeric.
        /// </summary>
        private object nameField;
        
        private float speedField;
        
        private float vf1Field;
        
        private float vf2Field;
        
        private float vf3Field;
        
        private float vf4Field;
        
        private float defaultToolField;
        
        private float toolTypeField;
        
        private float drillChipsetField;
        
        private object drillGroupField;
        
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
        
        public object NAME {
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
        /// VF1 to VF4 are four independent floats; no order or range between them is enforced.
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
        
        /// <summary>
        /// The underscore in DRILL_CHIPSET is part of the element name the serializer matches, so
        /// the input must spell it exactly that way.
        /// </summary>
        public float DRILL_CHIPSET {
            get {
                return this.drillChipsetField;
            }
            set {
                this.drillChipsetField = value;
            }
        }
        
        public object DRILLGROUP {
            get {
                return this.drillGroupField;
            }
            set {
                this.drillGroupField = value;
            }
        }
    }
}

#pragma warning restore 1591
