namespace Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.Helpers {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Data;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("WebServiceStudio", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="BasicHttpBinding_IService1", Namespace="http://tempuri.org/")]
    public class PDMInterfaceService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public PDMInterfaceService(string url) { this.Url = url; }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService1/GetData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetData(int value, [System.Xml.Serialization.XmlIgnoreAttribute()] bool valueSpecified) {
            object[] results = this.Invoke("GetData", new object[] {
                        value,
                        valueSpecified});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginGetData(int value, bool valueSpecified, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetData", new object[] {
                        value,
                        valueSpecified}, callback, asyncState);
        }
        
        public string EndGetData(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService1/PopBOMToPDMFromERP", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void PopBOMToPDMFromERP([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string authString, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string BOMJsonString, ref bool isSucess, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] ref string resultInfo) {
            object[] results = this.Invoke("PopBOMToPDMFromERP", new object[] {
                        authString,
                        BOMJsonString,
                        isSucess,
                        resultInfo});
            isSucess = ((bool)(results[0]));
            resultInfo = ((string)(results[1]));
        }
        
        public System.IAsyncResult BeginPopBOMToPDMFromERP(string authString, string BOMJsonString, bool isSucess, string resultInfo, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("PopBOMToPDMFromERP", new object[] {
                        authString,
                        BOMJsonString,
                        isSucess,
                        resultInfo}, callback, asyncState);
        }
        
        public void EndPopBOMToPDMFromERP(System.IAsyncResult asyncResult, out bool isSucess, out string resultInfo) {
            object[] results = this.EndInvoke(asyncResult);
            isSucess = ((bool)(results[0]));
            resultInfo = ((string)(results[1]));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService1/PopGYToPDMFromERP", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void PopGYToPDMFromERP([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string authString, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string GYJsonString, ref bool isSucess, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] ref string resultInfo) {
            object[] results = this.Invoke("PopGYToPDMFromERP", new object[] {
                        authString,
                        GYJsonString,
                        isSucess,
                        resultInfo});
            isSucess = ((bool)(results[0]));
            resultInfo = ((string)(results[1]));
        }
        
        public System.IAsyncResult BeginPopGYToPDMFromERP(string authString, string GYJsonString, bool isSucess, string resultInfo, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("PopGYToPDMFromERP", new object[] {
                        authString,
                        GYJsonString,
                        isSucess,
                        resultInfo}, callback, asyncState);
        }
        
        public void EndPopGYToPDMFromERP(System.IAsyncResult asyncResult, out bool isSucess, out string resultInfo) {
            object[] results = this.EndInvoke(asyncResult);
            isSucess = ((bool)(results[0]));
            resultInfo = ((string)(results[1]));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService1/PopFileToPDMFromERP", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void PopFileToPDMFromERP([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string authString, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string FileJsonString, ref bool isSucess, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] ref string resultInfo) {
            object[] results = this.Invoke("PopFileToPDMFromERP", new object[] {
                        authString,
                        FileJsonString,
                        isSucess,
                        resultInfo});
            isSucess = ((bool)(results[0]));
            resultInfo = ((string)(results[1]));
        }
        
        public System.IAsyncResult BeginPopFileToPDMFromERP(string authString, string FileJsonString, bool isSucess, string resultInfo, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("PopFileToPDMFromERP", new object[] {
                        authString,
                        FileJsonString,
                        isSucess,
                        resultInfo}, callback, asyncState);
        }
        
        public void EndPopFileToPDMFromERP(System.IAsyncResult asyncResult, out bool isSucess, out string resultInfo) {
            object[] results = this.EndInvoke(asyncResult);
            isSucess = ((bool)(results[0]));
            resultInfo = ((string)(results[1]));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IService1/GetDataUsingDataContract", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public CompositeType GetDataUsingDataContract([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] CompositeType composite) {
            object[] results = this.Invoke("GetDataUsingDataContract", new object[] {
                        composite});
            return ((CompositeType)(results[0]));
        }
        
        public System.IAsyncResult BeginGetDataUsingDataContract(CompositeType composite, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDataUsingDataContract", new object[] {
                        composite}, callback, asyncState);
        }
        
        public CompositeType EndGetDataUsingDataContract(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CompositeType)(results[0]));
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("WebServiceStudio", "0.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/PDMInterfaceCommon")]
    public class CustomerData {
        
        public int CheckBoxValue;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CheckBoxValueSpecified;
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")]
        public string[] CodeList;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Data.DataTable DT;
        
        public bool Debuging;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DebugingSpecified;
        
        public int ERPNo;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ERPNoSpecified;
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("KeyValueOfstringint", Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays", IsNullable=false)]
        public ArrayOfKeyValueOfstringintKeyValueOfstringint[] HeadNameDict;
        
        public string Id;
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("guid", Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays", IsNullable=false)]
        public string[] IdList;
        
        public bool IsOutputReport;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsOutputReportSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string OrderString;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SN;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string UserFullName;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string UserName;

        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("KeyValueOfstringArrayOfstringty7Ep6D1", Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays", IsNullable=false)]
        public ArrayOfKeyValueOfstringArrayOfstringty7Ep6D1KeyValueOfstringArrayOfstringty7Ep6D1[] ValueDict;
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays", IsNullable=false)]
        public int[] ValueXHList;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string WhereString;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("WebServiceStudio", "0.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")]
    public class ArrayOfKeyValueOfstringintKeyValueOfstringint {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Key;
        
        public int Value;
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")]
    public class ArrayOfKeyValueOfstringArrayOfstringty7Ep6D1KeyValueOfstringArrayOfstringty7Ep6D1 {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Key;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("string", IsNullable=false)]
        public string[] Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("WebServiceStudio", "0.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/PDMInterfaceService")]
    public class CompositeType {
        
        public bool BoolValue;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BoolValueSpecified;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string StringValue;
    }
}
