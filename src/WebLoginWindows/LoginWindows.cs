namespace TimeTracker.WebLoginWindows {
/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Web.Services.WebServiceBindingAttribute(Name="LoginWindowsSoap", Namespace="http://schemas.microsoft.com/office/project/server/webservices/LoginWindows/")]
public partial class LoginWindows : System.Web.Services.Protocols.SoapHttpClientProtocol {
    
    /// <remarks/>
    public LoginWindows() {
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/office/project/server/webservices/LoginWindows/Logi" +
        "n", RequestNamespace="http://schemas.microsoft.com/office/project/server/webservices/LoginWindows/", ResponseNamespace="http://schemas.microsoft.com/office/project/server/webservices/LoginWindows/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public bool Login() {
        object[] results = this.Invoke("Login", new object[0]);
        return ((bool)(results[0]));
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/office/project/server/webservices/LoginWindows/Logo" +
        "ff", RequestNamespace="http://schemas.microsoft.com/office/project/server/webservices/LoginWindows/", ResponseNamespace="http://schemas.microsoft.com/office/project/server/webservices/LoginWindows/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public void Logoff() {
        this.Invoke("Logoff", new object[0]);
    }
}
}
