namespace Fentavan.iShare.Client.Forms.SplitOrder.ImportXmls.ViewModels
{
    using System.Xml.Serialization;

    // 此源代码是由 xsd 2.0.50727.42 版自动生成的。

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class XML {

        private XMLOrder orderField;

        private string typeField;

        private string contelemField;

        private string contelemfolderField;

        [System.Xml.Serialization.XmlElementAttribute("Order", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public XMLOrder Order {
            get {
                return this.orderField;
            }
            set {
                this.orderField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Contelem {
            get {
                return this.contelemField;
            }
            set {
                this.contelemField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ContelemFolder {
            get {
                return this.contelemfolderField;
            }
            set {
                this.contelemfolderField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class XMLOrder {

        private XMLOrderHead headField;

        private XMLOrderBuilderListSet[] builderListField;

        private XMLOrderDoorListSet[] doorListField;

        private string noField;

        private string databaseNameField;

        private string dispDateField;

        private string basketField;

        [System.Xml.Serialization.XmlElementAttribute("Head", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public XMLOrderHead Head {
            get {
                return this.headField;
            }
            set {
                this.headField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Set", typeof(XMLOrderBuilderListSet), Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = false)]
        public XMLOrderBuilderListSet[] BuilderList {
            get {
                return this.builderListField;
            }
            set {
                this.builderListField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Set", typeof(XMLOrderDoorListSet), Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = false)]
        public XMLOrderDoorListSet[] DoorList {
            get {
                return this.doorListField;
            }
            set {
                this.doorListField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string No {
            get {
                return this.noField;
            }
            set {
                this.noField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DispDate {
            get {
                return this.dispDateField;
            }
            set {
                this.dispDateField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Basket {
            get {
                return this.basketField;
            }
            set {
                this.basketField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DataBaseName {
            get {
                return this.databaseNameField;
            }
            set {
                this.databaseNameField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class XMLOrderHead {

        private string cOMMField;

        private string aRTICLENOField;

        private string cUSTOMERField;

        private string cLIENTField;

        private string pROGRAMField;

        private string eMPLOYEEField;

        private string tEXT_LONGField;

        private string tEXT_SHORTField;

        private string cOLOUR1Field;


        private string cOLOUR2Field;


        private string cOLOUR3Field;

        private string cOLOUR4Field;

        private string cOLOUR5Field;


        private string iNFO1Field;


        private string iNFO2Field;

        private string iNFO3Field;

        private string iNFO4Field;

        private string iNFO5Field;

        private string iNFO6Field;

        private string iNFO7Field;

        private string iNFO8Field;

        private string iNFO9Field;

        private string iNFO10Field;

        private string aDDRESS1Field;

        private string aDDRESS2Field;

        private string aDDRESS3Field;

        private string aDDRESS4Field;

        private string aDDRESS5Field;

        private string aDDRESS6Field;

        private string bILLING_ADDRESS1Field;

        private string bILLING_ADDRESS2Field;

        private string bILLING_ADDRESS3Field;

        private string bILLING_ADDRESS4Field;

        private string bILLING_ADDRESS5Field;

        private string bILLING_ADDRESS6Field;

        private string sHIPPING_ADDRESS1Field;

        private string sHIPPING_ADDRESS2Field;

        private string sHIPPING_ADDRESS3Field;

        private string sHIPPING_ADDRESS4Field;

        private string sHIPPING_ADDRESS5Field;

        private string sHIPPING_ADDRESS6Field;

        private string oRDER_PRICE_INFO1Field;

        private string oRDER_PRICE_INFO2Field;

        private string oRDER_PRICE_INFO3Field;

        private string oRDER_PRICE_INFO4Field;

        private string oRDER_PRICE_INFO5Field;

        private string cUSTOM_INFO1Field;

        private string cUSTOM_INFO2Field;

        private string cUSTOM_INFO3Field;

        private string cUSTOM_INFO4Field;

        private string cUSTOM_INFO5Field;

        private string cUSTOM_INFO6Field;

        private string cUSTOM_INFO7Field;

        private string cUSTOM_INFO8Field;

        private string cUSTOM_INFO9Field;

        private string cUSTOM_INFO10Field;


        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string COMM {
            get {
                return this.cOMMField;
            }
            set {
                this.cOMMField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ARTICLENO {
            get {
                return this.aRTICLENOField;
            }
            set {
                this.aRTICLENOField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CUSTOMER {
            get {
                return this.cUSTOMERField;
            }
            set {
                this.cUSTOMERField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CLIENT {
            get {
                return this.cLIENTField;
            }
            set {
                this.cLIENTField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PROGRAM {
            get {
                return this.pROGRAMField;
            }
            set {
                this.pROGRAMField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EMPLOYEE {
            get {
                return this.eMPLOYEEField;
            }
            set {
                this.eMPLOYEEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TEXT_LONG {
            get {
                return this.tEXT_LONGField;
            }
            set {
                this.tEXT_LONGField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TEXT_SHORT {
            get {
                return this.tEXT_SHORTField;
            }
            set {
                this.tEXT_SHORTField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string COLOUR1 {
            get {
                return this.cOLOUR1Field;
            }
            set {
                this.cOLOUR1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string COLOUR2 {
            get {
                return this.cOLOUR2Field;
            }
            set {
                this.cOLOUR2Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string COLOUR3 {
            get {
                return this.cOLOUR3Field;
            }
            set {
                this.cOLOUR3Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string COLOUR4 {
            get {
                return this.cOLOUR4Field;
            }
            set {
                this.cOLOUR4Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string COLOUR5 {
            get {
                return this.cOLOUR5Field;
            }
            set {
                this.cOLOUR5Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string INFO1 {
            get {
                return this.iNFO1Field;
            }
            set {
                this.iNFO1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string INFO2 {
            get {
                return this.iNFO2Field;
            }
            set {
                this.iNFO2Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string INFO3 {
            get {
                return this.iNFO3Field;
            }
            set {
                this.iNFO3Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string INFO4 {
            get {
                return this.iNFO4Field;
            }
            set {
                this.iNFO4Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string INFO5 {
            get {
                return this.iNFO5Field;
            }
            set {
                this.iNFO5Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string INFO6 {
            get {
                return this.iNFO6Field;
            }
            set {
                this.iNFO6Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string INFO7 {
            get {
                return this.iNFO7Field;
            }
            set {
                this.iNFO7Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string INFO8 {
            get {
                return this.iNFO8Field;
            }
            set {
                this.iNFO8Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string INFO9 {
            get {
                return this.iNFO9Field;
            }
            set {
                this.iNFO9Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string INFO10 {
            get {
                return this.iNFO10Field;
            }
            set {
                this.iNFO10Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ADDRESS1 {
            get {
                return this.aDDRESS1Field;
            }
            set {
                this.aDDRESS1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ADDRESS2 {
            get {
                return this.aDDRESS2Field;
            }
            set {
                this.aDDRESS2Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ADDRESS3 {
            get {
                return this.aDDRESS3Field;
            }
            set {
                this.aDDRESS3Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ADDRESS4 {
            get {
                return this.aDDRESS4Field;
            }
            set {
                this.aDDRESS4Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ADDRESS5 {
            get {
                return this.aDDRESS5Field;
            }
            set {
                this.aDDRESS5Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ADDRESS6 {
            get {
                return this.aDDRESS6Field;
            }
            set {
                this.aDDRESS6Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BILLING_ADDRESS1 {
            get {
                return this.bILLING_ADDRESS1Field;
            }
            set {
                this.bILLING_ADDRESS1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BILLING_ADDRESS2 {
            get {
                return this.bILLING_ADDRESS2Field;
            }
            set {
                this.bILLING_ADDRESS2Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BILLING_ADDRESS3 {
            get {
                return this.bILLING_ADDRESS3Field;
            }
            set {
                this.bILLING_ADDRESS3Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BILLING_ADDRESS4 {
            get {
                return this.bILLING_ADDRESS4Field;
            }
            set {
                this.bILLING_ADDRESS4Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BILLING_ADDRESS5 {
            get {
                return this.bILLING_ADDRESS5Field;
            }
            set {
                this.bILLING_ADDRESS5Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BILLING_ADDRESS6 {
            get {
                return this.bILLING_ADDRESS6Field;
            }
            set {
                this.bILLING_ADDRESS6Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SHIPPING_ADDRESS1 {
            get {
                return this.sHIPPING_ADDRESS1Field;
            }
            set {
                this.sHIPPING_ADDRESS1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SHIPPING_ADDRESS2 {
            get {
                return this.sHIPPING_ADDRESS2Field;
            }
            set {
                this.sHIPPING_ADDRESS2Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SHIPPING_ADDRESS3 {
            get {
                return this.sHIPPING_ADDRESS3Field;
            }
            set {
                this.sHIPPING_ADDRESS3Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SHIPPING_ADDRESS4 {
            get {
                return this.sHIPPING_ADDRESS4Field;
            }
            set {
                this.sHIPPING_ADDRESS4Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SHIPPING_ADDRESS5 {
            get {
                return this.sHIPPING_ADDRESS5Field;
            }
            set {
                this.sHIPPING_ADDRESS5Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SHIPPING_ADDRESS6 {
            get {
                return this.sHIPPING_ADDRESS6Field;
            }
            set {
                this.sHIPPING_ADDRESS6Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ORDER_PRICE_INFO1 {
            get {
                return this.oRDER_PRICE_INFO1Field;
            }
            set {
                this.oRDER_PRICE_INFO1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ORDER_PRICE_INFO2 {
            get {
                return this.oRDER_PRICE_INFO2Field;
            }
            set {
                this.oRDER_PRICE_INFO2Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ORDER_PRICE_INFO3 {
            get {
                return this.oRDER_PRICE_INFO3Field;
            }
            set {
                this.oRDER_PRICE_INFO3Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ORDER_PRICE_INFO4 {
            get {
                return this.oRDER_PRICE_INFO4Field;
            }
            set {
                this.oRDER_PRICE_INFO4Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ORDER_PRICE_INFO5 {
            get {
                return this.oRDER_PRICE_INFO5Field;
            }
            set {
                this.oRDER_PRICE_INFO5Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CUSTOM_INFO1 {
            get {
                return this.cUSTOM_INFO1Field;
            }
            set {
                this.cUSTOM_INFO1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CUSTOM_INFO2 {
            get {
                return this.cUSTOM_INFO2Field;
            }
            set {
                this.cUSTOM_INFO2Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CUSTOM_INFO3 {
            get {
                return this.cUSTOM_INFO3Field;
            }
            set {
                this.cUSTOM_INFO3Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CUSTOM_INFO4 {
            get {
                return this.cUSTOM_INFO4Field;
            }
            set {
                this.cUSTOM_INFO4Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CUSTOM_INFO5 {
            get {
                return this.cUSTOM_INFO5Field;
            }
            set {
                this.cUSTOM_INFO5Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CUSTOM_INFO6 {
            get {
                return this.cUSTOM_INFO6Field;
            }
            set {
                this.cUSTOM_INFO6Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CUSTOM_INFO7 {
            get {
                return this.cUSTOM_INFO7Field;
            }
            set {
                this.cUSTOM_INFO7Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CUSTOM_INFO8 {
            get {
                return this.cUSTOM_INFO8Field;
            }
            set {
                this.cUSTOM_INFO8Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CUSTOM_INFO9 {
            get {
                return this.cUSTOM_INFO9Field;
            }
            set {
                this.cUSTOM_INFO9Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CUSTOM_INFO10 {
            get {
                return this.cUSTOM_INFO10Field;
            }
            set {
                this.cUSTOM_INFO10Field = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class XMLOrderBuilderListSet {

        private string pnameField;

        private string countField = "1";

        private string pVarStringField;

        private string aRTICLE_TEXT_INFO1Field;

        private string aRTICLE_TEXT_INFO2Field;

        private string aRTICLE_PRICE_INFO1Field;

        private string aRTICLE_PRICE_INFO2Field;

        private string pInsertionField;

        private string pOrntationField;

        private string lineNoField = "0";

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Pname {
            get {
                return this.pnameField;
            }
            set {
                this.pnameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Count {
            get {
                return this.countField;
            }
            set {
                this.countField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PVarString {
            get {
                return this.pVarStringField;
            }
            set {
                this.pVarStringField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ARTICLE_TEXT_INFO1 {
            get {
                return this.aRTICLE_TEXT_INFO1Field;
            }
            set {
                this.aRTICLE_TEXT_INFO1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ARTICLE_TEXT_INFO2 {
            get {
                return this.aRTICLE_TEXT_INFO2Field;
            }
            set {
                this.aRTICLE_TEXT_INFO2Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ARTICLE_PRICE_INFO1 {
            get {
                return this.aRTICLE_PRICE_INFO1Field;
            }
            set {
                this.aRTICLE_PRICE_INFO1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ARTICLE_PRICE_INFO2 {
            get {
                return this.aRTICLE_PRICE_INFO2Field;
            }
            set {
                this.aRTICLE_PRICE_INFO2Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PInsertion {
            get {
                return this.pInsertionField;
            }
            set {
                this.pInsertionField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string POrntation {
            get {
                return this.pOrntationField;
            }
            set {
                this.pOrntationField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LineNo {
            get {
                return this.lineNoField;
            }
            set {
                this.lineNoField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class XMLOrderDoorListSet {

        private string pnameField;

        private string countField = "1";

        private string pVarStringField;

        private string aRTICLE_TEXT_INFO1Field;

        private string aRTICLE_TEXT_INFO2Field;

        private string aRTICLE_PRICE_INFO1Field;

        private string aRTICLE_PRICE_INFO2Field;

        private string pInsertionField;

        private string pOrntationField;

        private string lineNoField = "0";

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Pname {
            get {
                return this.pnameField;
            }
            set {
                this.pnameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Count {
            get {
                return this.countField;
            }
            set {
                this.countField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PVarString {
            get {
                return this.pVarStringField;
            }
            set {
                this.pVarStringField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ARTICLE_TEXT_INFO1 {
            get {
                return this.aRTICLE_TEXT_INFO1Field;
            }
            set {
                this.aRTICLE_TEXT_INFO1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ARTICLE_TEXT_INFO2 {
            get {
                return this.aRTICLE_TEXT_INFO2Field;
            }
            set {
                this.aRTICLE_TEXT_INFO2Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ARTICLE_PRICE_INFO1 {
            get {
                return this.aRTICLE_PRICE_INFO1Field;
            }
            set {
                this.aRTICLE_PRICE_INFO1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ARTICLE_PRICE_INFO2 {
            get {
                return this.aRTICLE_PRICE_INFO2Field;
            }
            set {
                this.aRTICLE_PRICE_INFO2Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PInsertion {
            get {
                return this.pInsertionField;
            }
            set {
                this.pInsertionField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string POrntation {
            get {
                return this.pOrntationField;
            }
            set {
                this.pOrntationField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LineNo {
            get {
                return this.lineNoField;
            }
            set {
                this.lineNoField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class NewDataSet {

        private XML[] itemsField;

        [System.Xml.Serialization.XmlElementAttribute("XML")]
        public XML[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
}
