namespace TimeTracker.WebLoginForms {
/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Web.Services.WebServiceBindingAttribute(Name="LoginFormsSoap", Namespace="http://schemas.microsoft.com/office/project/server/webservices/LoginForms/")]
public partial class LoginForms : System.Web.Services.Protocols.SoapHttpClientProtocol {
    
    /// <remarks/>
    public LoginForms() {
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/office/project/server/webservices/LoginForms/Login", RequestNamespace="http://schemas.microsoft.com/office/project/server/webservices/LoginForms/", ResponseNamespace="http://schemas.microsoft.com/office/project/server/webservices/LoginForms/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public bool Login(string username, string password) {
        object[] results = this.Invoke("Login", new object[] {
                    username,
                    password});
        return ((bool)(results[0]));
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/office/project/server/webservices/LoginForms/Logoff", RequestNamespace="http://schemas.microsoft.com/office/project/server/webservices/LoginForms/", ResponseNamespace="http://schemas.microsoft.com/office/project/server/webservices/LoginForms/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public void Logoff() {
        this.Invoke("Logoff", new object[0]);
    }
}
}
