namespace RKIWebPKISymmetric.RKIService {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="RKISoap", Namespace="http://203.0.113.13:8080/uRKI.WS/documents/webservice")]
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
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/PEDV", RequestNamespace="PEDV", ResponseNamespace="PEDV")]
        [return: System.Xml.Serialization.SoapElementAttribute("PEDV_Result")]
        public string PEDV(string KV, string KA, string RD, string AP, string CE_PaddingMethod, string RF_ReturnMethod) {
            object[] results = this.Invoke("PEDV", new object[] {
                        KV,
                        KA,
                        RD,
                        AP,
                        CE_PaddingMethod,
                        RF_ReturnMethod});
            return ((string)(results[0]));
        }
    }
}
