using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Web.Services.WebServiceBindingAttribute(Name="FMOPODServiceSoapBinding", Namespace="urn:FMOPODService")]
public partial class FMOPODService : System.Web.Services.Protocols.SoapHttpClientProtocol {
    
    /// <remarks/>
    public FMOPODService() {
        this.Url = System.Configuration.ConfigurationManager.AppSettings["FMOPODServiceUrl"];
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="urn:FMOPODService", ResponseNamespace="urn:FMOPODService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("result")]
    public long archiveXmlPodWithSignature([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string passkey, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string docType, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string waybillNumber, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", IsNullable=true)] byte[] xmlDocument, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", IsNullable=true)] byte[] signature) {
        object[] results = this.Invoke("archiveXmlPodWithSignature", new object[] {
                    passkey,
                    docType,
                    waybillNumber,
                    xmlDocument,
                    signature});
        return ((long)(results[0]));
    }
}
