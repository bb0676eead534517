namespace RKIWebPKISymmetric.PKIRKIServiceProduction {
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
        public RKI() {
            this.Url = System.Configuration.ConfigurationManager.AppSettings["RKIProductionURL"] ?? "http://203.0.113.128:8080/uRKI.WS/documents/webservice";
        }
        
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
        [System.Web.Services.Protocols.SoapHeaderAttribute("SecuredWebServiceHeaderValue")]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/DoRKI", RequestNamespace="DoRKI", ResponseNamespace="DoRKI")]
        [return: System.Xml.Serialization.SoapElementAttribute("DoRKI_Result")]
        public string DoRKI() {
            object[] results = this.Invoke("DoRKI", new object[0]);
            return ((string)(results[0]));
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://rki.example/webservice/production/xsd")]
    public partial class SecuredWebServiceHeader : PKIRKIService.SecuredWebServiceHeader {
    }
}
