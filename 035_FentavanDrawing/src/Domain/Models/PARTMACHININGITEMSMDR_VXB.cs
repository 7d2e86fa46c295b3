namespace Fentavan.Drawing.Domain.Models {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class PARTMACHININGITEMSMDR_VXB {
        
        private string wORKGROUPField;
        
        private float fILTEREDField;
        
        private float dEField;
        
        private float dIAField;
        
        private float mACHINECLASSField;
        
        private float wGTYPEField;
        
        private string iNFO1Field;
        
        private string iNFO2Field;
        
        private float z1Field;
        
        private float z2Field;
        
        private PARTMACHININGITEMSMDR_VXBTOOL tOOLField;
        
        private PARTMACHININGITEMSMDR_VXBSP sPField;
        
        private PARTMACHININGITEMSMDR_VXBEP ePField;
        
        private float oFFSETField;
        
        private float fACTORField;
        
        private string mATRIXField;
        
        /// <remarks/>
        public string WORKGROUP {
            get {
                return this.wORKGROUPField;
            }
            set {
                this.wORKGROUPField = value;
            }
        }
        
        /// <remarks/>
        public float FILTERED {
            get {
                return this.fILTEREDField;
            }
            set {
                this.fILTEREDField = value;
            }
        }
        
        /// <remarks/>
        public float DE {
            get {
                return this.dEField;
            }
            set {
                this.dEField = value;
            }
        }
        
        /// <remarks/>
        public float DIA {
            get {
                return this.dIAField;
            }
            set {
                this.dIAField = value;
            }
        }
        
        /// <remarks/>
        public float MACHINECLASS {
            get {
                return this.mACHINECLASSField;
            }
            set {
                this.mACHINECLASSField = value;
            }
        }
        
        /// <remarks/>
        public float WGTYPE {
            get {
                return this.wGTYPEField;
            }
            set {
                this.wGTYPEField = value;
            }
        }
        
        /// <remarks/>
        public string INFO1 {
            get {
                return this.iNFO1Field;
            }
            set {
                this.iNFO1Field = value;
            }
        }
        
        /// <remarks/>
        public string INFO2 {
            get {
                return this.iNFO2Field;
            }
            set {
                this.iNFO2Field = value;
            }
        }
        
        /// <remarks/>
        public float Z1 {
            get {
                return this.z1Field;
            }
            set {
                this.z1Field = value;
            }
        }
        
        /// <remarks/>
        public float Z2 {
            get {
                return this.z2Field;
            }
            set {
                this.z2Field = value;
            }
        }
        
        /// <remarks/>
        public PARTMACHININGITEMSMDR_VXBTOOL TOOL {
            get {
                return this.tOOLField;
            }
            set {
                this.tOOLField = value;
            }
        }
        
        /// <remarks/>
        public PARTMACHININGITEMSMDR_VXBSP SP {
            get {
                return this.sPField;
            }
            set {
                this.sPField = value;
            }
        }
        
        /// <remarks/>
        public PARTMACHININGITEMSMDR_VXBEP EP {
            get {
                return this.ePField;
            }
            set {
                this.ePField = value;
            }
        }
        
        /// <remarks/>
        public float OFFSET {
            get {
                return this.oFFSETField;
            }
            set {
                this.oFFSETField = value;
            }
        }
        
        /// <remarks/>
        public float FACTOR {
            get {
                return this.fACTORField;
            }
            set {
                this.fACTORField = value;
            }
        }
        
        /// <remarks/>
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
