namespace TimeTracker.WebQueueSystem {
/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Web.Services.WebServiceBindingAttribute(Name="QueueSystemSoap", Namespace="http://schemas.microsoft.com/office/project/server/webservices/QueueSystem/")]
public partial class QueueSystem : System.Web.Services.Protocols.SoapHttpClientProtocol {
    
    /// <remarks/>
    public QueueSystem() {
    }
}
}
