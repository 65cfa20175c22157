namespace ValbeLor {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ValbeLorServiceSoap", Namespace="urn:ValbeLor")]
    public partial class ValbeLorService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        public ValbeLorService() {
            this.Url = System.Configuration.ConfigurationManager.AppSettings["ValbeLorServiceUrl"];
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="urn:ValbeLor", ResponseNamespace="urn:ValbeLor", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        public string getSkybillDetail([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcSkybillNumber, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcSkybillPrefix, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string pcReturnError, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out System.Xml.XmlElement pcData) {
            object[] results = this.Invoke("getSkybillDetail", new object[] {
                        pcSkybillNumber,
                        pcSkybillPrefix,
                        pcUserId});
            pcReturnError = ((string)(results[1]));
            pcData = ((System.Xml.XmlElement)(results[2]));
            return ((string)(results[0]));
        }
    }
}
