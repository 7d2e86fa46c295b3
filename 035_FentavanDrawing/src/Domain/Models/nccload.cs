namespace Fentavan.Drawing.Domain.Models {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class PARTMACHININGITEMSMACRO {
        
        private string sEQUENCENUMField;
        
        private string uidField;
        
        private bool iSFRONTField;
        
        private string wORKGROUPField;
        
        private float fILTEREDField;
        
        private string nAMEField;
        
        private string pRFField;
        
        private float dEField;
        
        private PARTMACHININGITEMSMACROTOOL tOOLField;
        
        private float tDEField;
        
        private PARTMACHININGITEMSMACROSP sPField;
        
        private PARTMACHININGITEMSMACROOR oRField;
        
        private float rDEField;
        
        private float dIAField;
        
        private float xMASSField;
        
        private float yMASSField;
        
        private float eCKRADField;
        
        private float mILL_AREAField;
        
        private bool mILL_AREASpecified;
        
        private float mACHINECLASSField;
        
        private bool mACHINECLASSSpecified;
        
        private float wGTYPEField;
        
        private bool wGTYPESpecified;
        
        private string iNFO1Field;
        
        private string iNFO2Field;
        
        private float tOLField;
        
        private bool tOLSpecified;
        
        /// <remarks/>
        public string SequenceNum {
            get {
                return this.sEQUENCENUMField;
            }
            set {
                this.sEQUENCENUMField = value;
            }
        }
        
        /// <remarks/>
        public string Uid {
            get {
                return this.uidField;
            }
            set {
                this.uidField = value;
            }
        }
        
        /// <remarks/>
        public bool ISFRONT {
            get {
                return this.iSFRONTField;
            }
            set {
                this.iSFRONTField = value;
            }
        }
        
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
        public string NAME {
            get {
                return this.nAMEField;
            }
            set {
                this.nAMEField = value;
            }
        }
        
        /// <remarks/>
        public string PRF {
            get {
                return this.pRFField;
            }
            set {
                this.pRFField = value;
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
        public PARTMACHININGITEMSMACROTOOL TOOL {
            get {
                return this.tOOLField;
            }
            set {
                this.tOOLField = value;
            }
        }
        
        /// <remarks/>
        public float TDE {
            get {
                return this.tDEField;
            }
            set {
                this.tDEField = value;
            }
        }
        
        /// <remarks/>
        public PARTMACHININGITEMSMACROSP SP {
            get {
                return this.sPField;
            }
            set {
                this.sPField = value;
            }
        }
        
        /// <remarks/>
        public PARTMACHININGITEMSMACROOR OR {
            get {
                return this.oRField;
            }
            set {
                this.oRField = value;
            }
        }
        
        /// <remarks/>
        public float RDE {
            get {
                return this.rDEField;
            }
            set {
                this.rDEField = value;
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
        public float XMASS {
            get {
                return this.xMASSField;
            }
            set {
                this.xMASSField = value;
            }
        }
        
        /// <remarks/>
        public float YMASS {
            get {
                return this.yMASSField;
            }
            set {
                this.yMASSField = value;
            }
        }
        
        /// <remarks/>
        public float ECKRAD {
            get {
                return this.eCKRADField;
            }
            set {
                this.eCKRADField = value;
            }
        }
        
        /// <remarks/>
        public float MILL_AREA {
            get {
                return this.mILL_AREAField;
            }
            set {
                this.mILL_AREAField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MILL_AREASpecified {
            get {
                return this.mILL_AREASpecified;
            }
            set {
                this.mILL_AREASpecified = value;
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MACHINECLASSSpecified {
            get {
                return this.mACHINECLASSSpecified;
            }
            set {
                this.mACHINECLASSSpecified = value;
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WGTYPESpecified {
            get {
                return this.wGTYPESpecified;
            }
            set {
                this.wGTYPESpecified = value;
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
        public float TOL {
            get {
                return this.tOLField;
            }
            set {
                this.tOLField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TOLSpecified {
            get {
                return this.tOLSpecified;
            }
            set {
                this.tOLSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class PARTMACHININGITEMSMACROTOOL {
        
        private string iDField;

        private string nAMEField;

        private string nAME_BOTField;

        private float sPEEDField;

        private float vF1Field;

        private float vF2Field;

        private float tDIRField;

        private float rADIUSField;

        private float lEADINOUTField;

        private float lEADIN_DISTField;

        private float lEADIN_DIST_ZField;

        private float lEADOUT_DISTField;

        private float lEADOUT_DIST_ZField;

        private float fLYING_MODEField;

        private string eBGField;

        private float zUSTELL_ZField;

        /// <remarks/>
        public string ID {
            get {
                return this.iDField;
            }
            set {
                this.iDField = value;
            }
        }

        /// <remarks/>
        public string NAME {
            get {
                return this.nAMEField;
            }
            set {
                this.nAMEField = value;
            }
        }

        /// <remarks/>
        public string NAME_BOT {
            get {
                return this.nAME_BOTField;
            }
            set {
                this.nAME_BOTField = value;
            }
        }

        /// <remarks/>
        public float SPEED {
            get {
                return this.sPEEDField;
            }
            set {
                this.sPEEDField = value;
            }
        }

        /// <remarks/>
        public float VF1 {
            get {
                return this.vF1Field;
            }
            set {
                this.vF1Field = value;
            }
        }

        /// <remarks/>
        public float VF2 {
            get {
                return this.vF2Field;
            }
            set {
                this.vF2Field = value;
            }
        }

        /// <remarks/>
        public float TDIR {
            get {
                return this.tDIRField;
            }
            set {
                this.tDIRField = value;
            }
        }

        /// <remarks/>
        public float RADIUS {
            get {
                return this.rADIUSField;
            }
            set {
                this.rADIUSField = value;
            }
        }

        /// <remarks/>
        public float LEADINOUT {
            get {
                return this.lEADINOUTField;
            }
            set {
                this.lEADINOUTField = value;
            }
        }

        /// <remarks/>
        public float LEADIN_DIST {
            get {
                return this.lEADIN_DISTField;
            }
            set {
                this.lEADIN_DISTField = value;
            }
        }

        /// <remarks/>
        public float LEADIN_DIST_Z {
            get {
                return this.lEADIN_DIST_ZField;
            }
            set {
                this.lEADIN_DIST_ZField = value;
            }
        }

        /// <remarks/>
        public float LEADOUT_DIST {
            get {
                return this.lEADOUT_DISTField;
            }
            set {
                this.lEADOUT_DISTField = value;
            }
        }

        /// <remarks/>
        public float LEADOUT_DIST_Z {
            get {
                return this.lEADOUT_DIST_ZField;
            }
            set {
                this.lEADOUT_DIST_ZField = value;
            }
        }

        /// <remarks/>
        public float FLYING_MODE {
            get {
                return this.fLYING_MODEField;
            }
            set {
                this.fLYING_MODEField = value;
            }
        }

        /// <remarks/>
        public string EBG {
            get {
                return this.eBGField;
            }
            set {
                this.eBGField = value;
            }
        }

        /// <remarks/>
        public float ZUSTELL_Z {
            get {
                return this.zUSTELL_ZField;
            }
            set {
                this.zUSTELL_ZField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class PARTMACHININGITEMSMACROSP {
        
        private float xField;

        private float yField;

        private float zField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float X {
            get {
                return this.xField;
            }
            set {
                this.xField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float Y {
            get {
                return this.yField;
            }
            set {
                this.yField = value;
            }
        }

        /// <remarks/>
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class PARTMACHININGITEMSMACROOR {
        
        private float xField;

        private float yField;

        private float zField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float X {
            get {
                return this.xField;
            }
            set {
                this.xField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float Y {
            get {
                return this.yField;
            }
            set {
                this.yField = value;
            }
        }

        /// <remarks/>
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
