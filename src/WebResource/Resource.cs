namespace TimeTracker.WebResource {
/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Web.Services.WebServiceBindingAttribute(Name="ResourceSoap", Namespace="http://schemas.microsoft.com/office/project/server/webservices/Resource/")]
public partial class Resource : System.Web.Services.Protocols.SoapHttpClientProtocol {
    
    /// <remarks/>
    public Resource() {
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/office/project/server/webservices/Resource/GetCurre" +
        "ntUserUid", RequestNamespace="http://schemas.microsoft.com/office/project/server/webservices/Resource/", ResponseNamespace="http://schemas.microsoft.com/office/project/server/webservices/Resource/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public System.Guid GetCurrentUserUid() {
        object[] results = this.Invoke("GetCurrentUserUid", new object[0]);
        return ((System.Guid)(results[0]));
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/office/project/server/webservices/Resource/ReadReso" +
        "urceAssignments", RequestNamespace="http://schemas.microsoft.com/office/project/server/webservices/Resource/", ResponseNamespace="http://schemas.microsoft.com/office/project/server/webservices/Resource/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public ResourceAssignmentDataSet ReadResourceAssignments(string xmlFilter) {
        object[] results = this.Invoke("ReadResourceAssignments", new object[] {
                    xmlFilter});
        return ((ResourceAssignmentDataSet)(results[0]));
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/office/project/server/webservices/Resource/ReadReso" +
        "urceAvailabilityForGrid", RequestNamespace="http://schemas.microsoft.com/office/project/server/webservices/Resource/", ResponseNamespace="http://schemas.microsoft.com/office/project/server/webservices/Resource/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public System.Data.DataSet ReadResourceAvailabilityForGrid(System.Guid[] resUids, System.DateTime startDate, System.DateTime endDate, int timeScale, bool includeProposedBookings) {
        object[] results = this.Invoke("ReadResourceAvailabilityForGrid", new object[] {
                    resUids,
                    startDate,
                    endDate,
                    timeScale,
                    includeProposedBookings});
        return ((System.Data.DataSet)(results[0]));
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/office/project/server/webservices/Resource/ReadUser" +
        "List", RequestNamespace="http://schemas.microsoft.com/office/project/server/webservices/Resource/", ResponseNamespace="http://schemas.microsoft.com/office/project/server/webservices/Resource/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public ResourceDataSet ReadUserList(ResourceActiveFilter activeFilter) {
        object[] results = this.Invoke("ReadUserList", new object[] {
                    activeFilter});
        return ((ResourceDataSet)(results[0]));
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/office/project/server/webservices/Resource/")]
public enum ResourceActiveFilter {
    
    /// <remarks/>
    All,
    
    /// <remarks/>
    Active,
    
    /// <remarks/>
    Inactive,
}
}
