namespace LANRITOR.BusinessLayer.Facade.V6EdocReference {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8825")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="FWV6WEBSoapBinding", Namespace="urn:com-softwareag-entirex-rpc:FWV6WEB")]
    public partial class GetSkybillDetail : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        public GetSkybillDetail() {
            this.Url = System.Configuration.ConfigurationManager.AppSettings["V6GatewayUrl"];
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="urn:com-softwareag-entirex-rpc:FWV6WEB", ResponseNamespace="urn:com-softwareag-entirex-rpc:FWV6WEB", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        public string CallGetSkybillDetail([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcSkybillNumber, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcSkybillPrefix, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pcUserId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string pcReturnError, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string pcResponse) {
            object[] results = this.Invoke("CallGetSkybillDetail", new object[] {
                        pcSkybillNumber,
                        pcSkybillPrefix,
                        pcUserId});
            pcReturnError = ((string)(results[1]));
            pcResponse = ((string)(results[2]));
            return ((string)(results[0]));
        }
    }
}
