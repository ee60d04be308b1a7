namespace TimeTracker.WebResourcePlan {
/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Web.Services.WebServiceBindingAttribute(Name="ResourcePlanSoap", Namespace="http://schemas.microsoft.com/office/project/server/webservices/ResourcePlan/")]
public partial class ResourcePlan : System.Web.Services.Protocols.SoapHttpClientProtocol {
    
    /// <remarks/>
    public ResourcePlan() {
    }
}
}
