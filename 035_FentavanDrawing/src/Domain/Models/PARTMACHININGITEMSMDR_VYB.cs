/*
 * Describes one machining item as a tree of XML child elements. XmlSerializer builds the object
 * with its implicit constructor, then fills each property from the element of the same name,
 * descending into TOOL, SP and EP for the nested tool record and the two points. No member carries
 * XmlAttribute, so every value is an element, not an attribute. The class only stores values, and
 * nothing here checks ranges or links one member to another. DebuggerStepThrough makes the
 * debugger step over its accessors.
 */
using System.Xml.Serialization;

namespace Fentavan.Drawing.Domain.Models
{
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class PARTMACHININGITEMSMDR_VYB {
        
        /// <summary>
        /// String members stay null when their element is missing, and XmlSerializer writes nothing
        /// for a null string, so a read followed by a write drops absent elements rather than
        /// emitting empty ones.
        /// </summary>
        private string wORKGROUPField;
        
        /// <summary>
        /// Float members are read with invariant culture: &lt;DE&gt;12.5&lt;/DE&gt; gives 12.5f,
        /// and a comma decimal such as 12,5 makes deserialization throw. A missing element leaves
        /// 0, which cannot be told apart from an explicit 0.
        /// </summary>
        private float fILTEREDField;
        
        private float dEField;
        
        private float dIAField;
        
        private float mACHINECLASSField;
        
        private float wGTYPEField;
        
        private string iNFO1Field;
        
        private string iNFO2Field;
        
        private float z1Field;
        
        private float z2Field;
        
        private PARTMACHININGITEMSMDR_VYBTOOL tOOLField;
        
        private PARTMACHININGITEMSMDR_VYBSP sPField;
        
        private PARTMACHININGITEMSMDR_VYBEP ePField;
        
        private float oFFSETField;
        
        private float fACTORField;
        
        private string mATRIXField;
        
        /// <summary>
        /// Element names come from property names, so renaming WORKGROUP or any other property
        /// changes the XML this class reads and writes.
        /// </summary>
        public string WORKGROUP {
            get {
                return this.wORKGROUPField;
            }
            set {
                this.wORKGROUPField = value;
            }
        }
        
        public float FILTERED {
            get {
                return this.fILTEREDField;
            }
            set {
                this.fILTEREDField = value;
            }
        }
        
        public float DE {
            get {
                return this.dEField;
            }
            set {
                this.dEField = value;
            }
        }
        
        public float DIA {
            get {
                return this.dIAField;
            }
            set {
                this.dIAField = value;
            }
        }
        
        public float MACHINECLASS {
            get {
                return this.mACHINECLASSField;
            }
            set {
                this.mACHINECLASSField = value;
            }
        }
        
        public float WGTYPE {
            get {
                return this.wGTYPEField;
            }
            set {
                this.wGTYPEField = value;
            }
        }
        
        public string INFO1 {
            get {
                return this.iNFO1Field;
            }
            set {
                this.iNFO1Field = value;
            }
        }
        
        public string INFO2 {
            get {
                return this.iNFO2Field;
            }
            set {
                this.iNFO2Field = value;
            }
        }
        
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
        /// TOOL, SP and EP are null until their elements are read, so callers must check for null
        /// before reading nested values.
        /// </summary>
        public PARTMACHININGITEMSMDR_VYBTOOL TOOL {
            get {
                return this.tOOLField;
            }
            set {
                this.tOOLField = value;
            }
        }
        
        public PARTMACHININGITEMSMDR_VYBSP SP {
            get {
                return this.sPField;
            }
            set {
                this.sPField = value;
            }
        }
        
        public PARTMACHININGITEMSMDR_VYBEP EP {
            get {
                return this.ePField;
            }
            set {
                this.ePField = value;
            }
        }
        
        public float OFFSET {
            get {
                return this.oFFSETField;
            }
            set {
                this.oFFSETField = value;
            }
        }
        
        public float FACTOR {
            get {
                return this.fACTORField;
            }
            set {
                this.fACTORField = value;
            }
        }
        
        /// <summary>
        /// MATRIX is kept as raw text, and nothing here parses it into numbers.
        /// </summary>
        public string MATRIX {
            get {
                return this.mATRIXField;
            }
            set {
                this.mATRIXField = value;
            }
        }
    }
}
