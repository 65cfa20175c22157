namespace LANRITOR.BusinessLayer.Facade.V6EdocReference
{
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8825")]
    public delegate void CallGetSkybillDetailCompletedEventHandler(object sender, CallGetSkybillDetailCompletedEventArgs e);
}
