namespace TimeTracker.WebStatusing {
/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Web.Services.WebServiceBindingAttribute(Name="StatusingSoap", Namespace="http://schemas.microsoft.com/office/project/server/webservices/Statusing/")]
public partial class Statusing : System.Web.Services.Protocols.SoapHttpClientProtocol {
    
    /// <remarks/>
    public Statusing() {
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/office/project/server/webservices/Statusing/ReadSta" +
        "tus", RequestNamespace="http://schemas.microsoft.com/office/project/server/webservices/Statusing/", ResponseNamespace="http://schemas.microsoft.com/office/project/server/webservices/Statusing/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public StatusingDataSet ReadStatus(System.Guid assnUid, System.DateTime start, System.DateTime finish) {
        object[] results = this.Invoke("ReadStatus", new object[] {
                    assnUid,
                    start,
                    finish});
        return ((StatusingDataSet)(results[0]));
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/office/project/server/webservices/Statusing/ReadSta" +
        "tusTimephasedData", RequestNamespace="http://schemas.microsoft.com/office/project/server/webservices/Statusing/", ResponseNamespace="http://schemas.microsoft.com/office/project/server/webservices/Statusing/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public StatusingTimephasedActualsDataSet ReadStatusTimephasedData(System.Guid projUid, System.Guid assnUid, System.DateTime start, System.DateTime finish, int interval) {
        object[] results = this.Invoke("ReadStatusTimephasedData", new object[] {
                    projUid,
                    assnUid,
                    start,
                    finish,
                    interval});
        return ((StatusingTimephasedActualsDataSet)(results[0]));
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/office/project/server/webservices/Statusing/ReadSum" +
        "maryTaskPath", RequestNamespace="http://schemas.microsoft.com/office/project/server/webservices/Statusing/", ResponseNamespace="http://schemas.microsoft.com/office/project/server/webservices/Statusing/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public StatusingAssignmentDependenciesDataSet ReadSummaryTaskPath(System.Guid taskUid) {
        object[] results = this.Invoke("ReadSummaryTaskPath", new object[] {
                    taskUid});
        return ((StatusingAssignmentDependenciesDataSet)(results[0]));
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/office/project/server/webservices/Statusing/ReadPub" +
        "lishedNoteForTask", RequestNamespace="http://schemas.microsoft.com/office/project/server/webservices/Statusing/", ResponseNamespace="http://schemas.microsoft.com/office/project/server/webservices/Statusing/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", IsNullable=true)]
    public byte[] ReadPublishedNoteForTask(System.Guid taskUid) {
        object[] results = this.Invoke("ReadPublishedNoteForTask", new object[] {
                    taskUid});
        return ((byte[])(results[0]));
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/office/project/server/webservices/Statusing/ReadAss" +
        "ignmentHistory", RequestNamespace="http://schemas.microsoft.com/office/project/server/webservices/Statusing/", ResponseNamespace="http://schemas.microsoft.com/office/project/server/webservices/Statusing/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public AssnHistoryDataSet ReadAssignmentHistory(System.Guid assnUid, AssnHistoryItemType itemType) {
        object[] results = this.Invoke("ReadAssignmentHistory", new object[] {
                    assnUid,
                    itemType});
        return ((AssnHistoryDataSet)(results[0]));
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/office/project/server/webservices/Statusing/")]
public enum AssnHistoryItemType {
    
    /// <remarks/>
    Assignment,
}
}
