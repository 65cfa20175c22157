using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Web.Services.WebServiceBindingAttribute(Name="VpWebServiceSoapBinding", Namespace="urn:VpWebService")]
public partial class VpWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
    
    /// <remarks/>
    public VpWebService() {
        this.Url = System.Configuration.ConfigurationManager.AppSettings["VpWebServiceUrl"];
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="urn:VpWebService", ResponseNamespace="urn:VpWebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public void archiveFile([System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", IsNullable=true)] byte[] documentData, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string fileSuffix, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string archiveRef, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string documentIndex, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string auxIndex, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string addressIdx, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pageIdx, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string docIdfier, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string textDataIdx, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string textDataLine, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string textDataWord, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string casediteeoj, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string caseditee1, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string caseditee2, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string caseditee3, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string caseditee4, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string caseditee5, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string userName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string nodeName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string caseditee6, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string caseditee7, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string fileSize, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string caseditee8, [System.Xml.Serialization.XmlElementAttribute("newArchiveId")] out long newArchiveId, [System.Xml.Serialization.XmlElementAttribute("deleteAndPurgeHDBArchiveAfterRetrieval")] out bool deleteAndPurgeHDBArchiveAfterRetrieval) {
        object[] results = this.Invoke("archiveFile", new object[] {
                    documentData,
                    fileSuffix,
                    archiveRef,
                    documentIndex,
                    auxIndex,
                    addressIdx,
                    pageIdx,
                    docIdfier,
                    textDataIdx,
                    textDataLine,
                    textDataWord,
                    casediteeoj,
                    caseditee1,
                    caseditee2,
                    caseditee3,
                    caseditee4,
                    caseditee5,
                    userName,
                    nodeName,
                    caseditee6,
                    caseditee7,
                    fileSize,
                    caseditee8});
        newArchiveId = ((long)(results[0]));
        deleteAndPurgeHDBArchiveAfterRetrieval = ((bool)(results[1]));
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="urn:VpWebService", ResponseNamespace="urn:VpWebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
    public string runVpo5([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string login, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string archiveID) {
        object[] results = this.Invoke("runVpo5", new object[] {
                    login,
                    archiveID});
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="urn:VpWebService", ResponseNamespace="urn:VpWebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
    public string getKey([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string archiveID) {
        object[] results = this.Invoke("getKey", new object[] {
                    archiveID});
        return ((string)(results[0]));
    }
}
