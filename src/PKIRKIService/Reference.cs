namespace RKIWebPKISymmetric.PKIRKIService {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="RKISoap", Namespace="http://203.0.113.128:8080/uRKI.WS/documents/webservice")]
    public partial class RKI : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private SecuredWebServiceHeader securedWebServiceHeaderValueField;
        
        /// <remarks/>
        public SecuredWebServiceHeader SecuredWebServiceHeaderValue {
            get {
                return this.securedWebServiceHeaderValueField;
            }
            set {
                this.securedWebServiceHeaderValueField = value;
            }
        }
        
        /// <remarks/>
        public RKI() {
            this.Url = System.Configuration.ConfigurationManager.AppSettings["RKITestURL"] ?? "http://203.0.113.13:8080/uRKI.WS/documents/webservice";
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SecuredWebServiceHeaderValue")]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/PEDI", RequestNamespace="PEDI", ResponseNamespace="PEDI")]
        [return: System.Xml.Serialization.SoapElementAttribute("PEDI_Result")]
        public string PEDI() {
            object[] results = this.Invoke("PEDI", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SecuredWebServiceHeaderValue")]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/PEDK", RequestNamespace="PEDK", ResponseNamespace="PEDK")]
        [return: System.Xml.Serialization.SoapElementAttribute("PEDK_Result")]
        public string PEDK() {
            object[] results = this.Invoke("PEDK", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SecuredWebServiceHeaderValue")]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/PKIRKIDeviceGroupList", RequestNamespace="PKIRKIDeviceGroupList", ResponseNamespace="PKIRKIDeviceGroupList")]
        [return: System.Xml.Serialization.SoapElementAttribute("PKIRKIDeviceGroupList_Result")]
        public string PKIRKIDeviceGroupList(string ListType) {
            object[] results = this.Invoke("PKIRKIDeviceGroupList", new object[] {
                        ListType});
            return ((string)(results[0]));
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://rki.example/webservice/xsd")]
    public partial class SecuredWebServiceHeader : System.Web.Services.Protocols.SoapHeader {
        
        private string usernameField;
        
        private string passwordField;
        
        private string serialNumberField;
        
        private string productNameField;
        
        private string authenticatedTokenField;
        
        private string sCField;
        
        private string eCField;
        
        private string dGField;
        
        private string kNField;
        
        private string kAField;
        
        private string kVField;
        
        private string kBField;
        
        private string rDField;
        
        private string rMKSField;
        
        private string aPField;
        
        private string deviceGroupField;
        
        private string cMDField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Username {
            get {
                return this.usernameField;
            }
            set {
                this.usernameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SerialNumber {
            get {
                return this.serialNumberField;
            }
            set {
                this.serialNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ProductName {
            get {
                return this.productNameField;
            }
            set {
                this.productNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AuthenticatedToken {
            get {
                return this.authenticatedTokenField;
            }
            set {
                this.authenticatedTokenField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SC {
            get {
                return this.sCField;
            }
            set {
                this.sCField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EC {
            get {
                return this.eCField;
            }
            set {
                this.eCField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DG {
            get {
                return this.dGField;
            }
            set {
                this.dGField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KN {
            get {
                return this.kNField;
            }
            set {
                this.kNField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KA {
            get {
                return this.kAField;
            }
            set {
                this.kAField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KV {
            get {
                return this.kVField;
            }
            set {
                this.kVField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KB {
            get {
                return this.kBField;
            }
            set {
                this.kBField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RD {
            get {
                return this.rDField;
            }
            set {
                this.rDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RMKS {
            get {
                return this.rMKSField;
            }
            set {
                this.rMKSField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AP {
            get {
                return this.aPField;
            }
            set {
                this.aPField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DeviceGroup {
            get {
                return this.deviceGroupField;
            }
            set {
                this.deviceGroupField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CMD {
            get {
                return this.cMDField;
            }
            set {
                this.cMDField = value;
            }
        }
    }

}
