namespace TimeTracker.WebOLP {
/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Web.Services.WebServiceBindingAttribute(Name="ObjectLinkProviderSoap", Namespace="http://schemas.microsoft.com/office/project/server/webservices/ObjectLinkProvider/")]
public partial class ObjectLinkProvider : System.Web.Services.Protocols.SoapHttpClientProtocol {
    
    private System.Threading.SendOrPostCallback ReadLinkedWebObjectsOperationCompleted;
    
    private System.Threading.SendOrPostCallback ReadProjectLinkedWebObjectsOperationCompleted;
    
    private System.Threading.SendOrPostCallback ReadTaskLinkedWebObjectsOperationCompleted;
    
    private System.Threading.SendOrPostCallback ReadSharePointItemLinkedWebObjectsOperationCompleted;
    
    private System.Threading.SendOrPostCallback ReadWebObjectOperationCompleted;
    
    private System.Threading.SendOrPostCallback ReadProjectWebObjectOperationCompleted;
    
    private System.Threading.SendOrPostCallback ReadTaskWebObjectOperationCompleted;
    
    private System.Threading.SendOrPostCallback ReadSharePointWebObjectOperationCompleted;
    
    private System.Threading.SendOrPostCallback ReadObjectByDescriptionOperationCompleted;
    
    private System.Threading.SendOrPostCallback CreateWebObjectLinksByGuidOperationCompleted;
    
    private System.Threading.SendOrPostCallback CreateWebObjectLinksOperationCompleted;
    
    private System.Threading.SendOrPostCallback ReadOrCreateWebObjectsOperationCompleted;
    
    private System.Threading.SendOrPostCallback DeleteWebObjectLinkOperationCompleted;
    
    private System.Threading.SendOrPostCallback DeleteProjectWebObjectsOperationCompleted;
    
    private System.Threading.SendOrPostCallback DeleteWebObjectOperationCompleted;
    
    private System.Threading.SendOrPostCallback ReadObjectLinkTypeOperationCompleted;
    
    private bool useDefaultCredentialsSetExplicitly;
    
    /// <remarks/>
    public ObjectLinkProvider() {
        this.Url = global::TimeTracker.Properties.Settings.Default.TimeTracker_WebOLP_ObjectLinkProvider;
        if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
            this.UseDefaultCredentials = true;
            this.useDefaultCredentialsSetExplicitly = false;
        }
        else {
            this.useDefaultCredentialsSetExplicitly = true;
        }
    }
    
    /// <remarks/>
    public new string Url {
        get {
            return base.Url;
        }
        set {
            if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                        && (this.useDefaultCredentialsSetExplicitly == false)) 
                        && (this.IsLocalFileSystemWebService(value) == false))) {
                base.UseDefaultCredentials = false;
            }
            base.Url = value;
        }
    }
    
    /// <remarks/>
    public new bool UseDefaultCredentials {
        get {
            return base.UseDefaultCredentials;
        }
        set {
            base.UseDefaultCredentials = value;
            this.useDefaultCredentialsSetExplicitly = true;
        }
    }
    
    /// <remarks/>
    public event ReadLinkedWebObjectsCompletedEventHandler ReadLinkedWebObjectsCompleted;
    
    /// <remarks/>
    public event ReadProjectLinkedWebObjectsCompletedEventHandler ReadProjectLinkedWebObjectsCompleted;
    
    /// <remarks/>
    public event ReadTaskLinkedWebObjectsCompletedEventHandler ReadTaskLinkedWebObjectsCompleted;
    
    /// <remarks/>
    public event ReadSharePointItemLinkedWebObjectsCompletedEventHandler ReadSharePointItemLinkedWebObjectsCompleted;
    
    /// <remarks/>
    public event ReadWebObjectCompletedEventHandler ReadWebObjectCompleted;
    
    /// <remarks/>
    public event ReadProjectWebObjectCompletedEventHandler ReadProjectWebObjectCompleted;
    
    /// <remarks/>
    public event ReadTaskWebObjectCompletedEventHandler ReadTaskWebObjectCompleted;
    
    /// <remarks/>
    public event ReadSharePointWebObjectCompletedEventHandler ReadSharePointWebObjectCompleted;
    
    /// <remarks/>
    public event ReadObjectByDescriptionCompletedEventHandler ReadObjectByDescriptionCompleted;
    
    /// <remarks/>
    public event CreateWebObjectLinksByGuidCompletedEventHandler CreateWebObjectLinksByGuidCompleted;
    
    /// <remarks/>
    public event CreateWebObjectLinksCompletedEventHandler CreateWebObjectLinksCompleted;
    
    /// <remarks/>
    public event ReadOrCreateWebObjectsCompletedEventHandler ReadOrCreateWebObjectsCompleted;
    
    /// <remarks/>
    public event DeleteWebObjectLinkCompletedEventHandler DeleteWebObjectLinkCompleted;
    
    /// <remarks/>
    public event DeleteProjectWebObjectsCompletedEventHandler DeleteProjectWebObjectsCompleted;
    
    /// <remarks/>
    public event DeleteWebObjectCompletedEventHandler DeleteWebObjectCompleted;
    
    /// <remarks/>
    public event ReadObjectLinkTypeCompletedEventHandler ReadObjectLinkTypeCompleted;
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/office/project/server/webservices/ObjectLinkProvider/Re" +
        "adLinkedWebObjects", RequestNamespace="http://schemas.microsoft.com/office/project/server/webservices/ObjectLinkProvider/", ResponseNamespace="http://schemas.microsoft.com/office/project/server/webservices/ObjectLinkProvider/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public ObjectLinkProviderDataSet ReadLinkedWebObjects(System.Guid objectUid, int filterWebObjectTypes) {
        object[] results = this.Invoke("ReadLinkedWebObjects", new object[] {
                    objectUid,
                    filterWebObjectTypes});
        return ((ObjectLinkProviderDataSet)(results[0]));
    }
    
    /// <remarks/>
    public void ReadLinkedWebObjectsAsync(System.Guid objectUid, int filterWebObjectTypes) {
        this.ReadLinkedWebObjectsAsync(objectUid, filterWebObjectTypes, null);
    }
    
    /// <remarks/>
    public void ReadLinkedWebObjectsAsync(System.Guid objectUid, int filterWebObjectTypes, object userState) {
        if ((this.ReadLinkedWebObjectsOperationCompleted == null)) {
            this.ReadLinkedWebObjectsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReadLinkedWebObjectsOperationCompleted);
        }
        this.InvokeAsync("ReadLinkedWebObjects", new object[] {
                    objectUid,
                    filterWebObjectTypes}, this.ReadLinkedWebObjectsOperationCompleted, userState);
    }
    
    private void OnReadLinkedWebObjectsOperationCompleted(object arg) {
        if ((this.ReadLinkedWebObjectsCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.ReadLinkedWebObjectsCompleted(this, new ReadLinkedWebObjectsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/office/project/server/webservices/ObjectLinkProvider/Re" +
        "adProjectLinkedWebObjects", RequestNamespace="http://schemas.microsoft.com/office/project/server/webservices/ObjectLinkProvider/", ResponseNamespace="http://schemas.microsoft.com/office/project/server/webservices/ObjectLinkProvider/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public ObjectLinkProviderDataSet ReadProjectLinkedWebObjects(System.Guid projectUid, int filterWebObjectTypes, bool includeTaskLinkedObjects) {
        object[] results = this.Invoke("ReadProjectLinkedWebObjects", new object[] {
                    projectUid,
                    filterWebObjectTypes,
                    includeTaskLinkedObjects});
        return ((ObjectLinkProviderDataSet)(results[0]));
    }
    
    /// <remarks/>
    public void ReadProjectLinkedWebObjectsAsync(System.Guid projectUid, int filterWebObjectTypes, bool includeTaskLinkedObjects) {
        this.ReadProjectLinkedWebObjectsAsync(projectUid, filterWebObjectTypes, includeTaskLinkedObjects, null);
    }
    
    /// <remarks/>
    public void ReadProjectLinkedWebObjectsAsync(System.Guid projectUid, int filterWebObjectTypes, bool includeTaskLinkedObjects, object userState) {
        if ((this.ReadProjectLinkedWebObjectsOperationCompleted == null)) {
            this.ReadProjectLinkedWebObjectsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReadProjectLinkedWebObjectsOperationCompleted);
        }
        this.InvokeAsync("ReadProjectLinkedWebObjects", new object[] {
                    projectUid,
                    filterWebObjectTypes,
                    includeTaskLinkedObjects}, this.ReadProjectLinkedWebObjectsOperationCompleted, userState);
    }
    
    private void OnReadProjectLinkedWebObjectsOperationCompleted(object arg) {
        if ((this.ReadProjectLinkedWebObjectsCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.ReadProjectLinkedWebObjectsCompleted(this, new ReadProjectLinkedWebObjectsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/office/project/server/webservices/ObjectLinkProvider/Re" +
        "adTaskLinkedWebObjects", RequestNamespace="http://schemas.microsoft.com/office/project/server/webservices/ObjectLinkProvider/", ResponseNamespace="http://schemas.microsoft.com/office/project/server/webservices/ObjectLinkProvider/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public ObjectLinkProviderDataSet ReadTaskLinkedWebObjects(System.Guid taskUid, int filterWebObjectTypes) {
        object[] results = this.Invoke("ReadTaskLinkedWebObjects", new object[] {
                    taskUid,
                    filterWebObjectTypes});
        return ((ObjectLinkProviderDataSet)(results[0]));
    }
    
    /// <remarks/>
    public void ReadTaskLinkedWebObjectsAsync(System.Guid taskUid, int filterWebObjectTypes) {
        this.ReadTaskLinkedWebObjectsAsync(taskUid, filterWebObjectTypes, null);
    }
    
    /// <remarks/>
    public void ReadTaskLinkedWebObjectsAsync(System.Guid taskUid, int filterWebObjectTypes, object userState) {
        if ((this.ReadTaskLinkedWebObjectsOperationCompleted == null)) {
            this.ReadTaskLinkedWebObjectsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReadTaskLinkedWebObjectsOperationCompleted);
        }
        this.InvokeAsync("ReadTaskLinkedWebObjects", new object[] {
                    taskUid,
                    filterWebObjectTypes}, this.ReadTaskLinkedWebObjectsOperationCompleted, userState);
    }
    
    private void OnReadTaskLinkedWebObjectsOperationCompleted(object arg) {
        if ((this.ReadTaskLinkedWebObjectsCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.ReadTaskLinkedWebObjectsCompleted(this, new ReadTaskLinkedWebObjectsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/office/project/server/webservices/ObjectLinkProvider/Re" +
        "adSharePointItemLinkedWebObjects", RequestNamespace="http://schemas.microsoft.com/office/project/server/webservices/ObjectLinkProvider/", ResponseNamespace="http://schemas.microsoft.com/office/project/server/webservices/ObjectLinkProvider/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public ObjectLinkProviderDataSet ReadSharePointItemLinkedWebObjects(int tpId, System.Guid sharePointListName, int filterWebObjectTypes) {
        object[] results = this.Invoke("ReadSharePointItemLinkedWebObjects", new object[] {
                    tpId,
                    sharePointListName,
                    filterWebObjectTypes});
        return ((ObjectLinkProviderDataSet)(results[0]));
    }
    
    /// <remarks/>
    public void ReadSharePointItemLinkedWebObjectsAsync(int tpId, System.Guid sharePointListName, int filterWebObjectTypes) {
        this.ReadSharePointItemLinkedWebObjectsAsync(tpId, sharePointListName, filterWebObjectTypes, null);
    }
    
    /// <remarks/>
    public void ReadSharePointItemLinkedWebObjectsAsync(int tpId, System.Guid sharePointListName, int filterWebObjectTypes, object userState) {
        if ((this.ReadSharePointItemLinkedWebObjectsOperationCompleted == null)) {
            this.ReadSharePointItemLinkedWebObjectsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReadSharePointItemLinkedWebObjectsOperationCompleted);
        }
        this.InvokeAsync("ReadSharePointItemLinkedWebObjects", new object[] {
                    tpId,
                    sharePointListName,
                    filterWebObjectTypes}, this.ReadSharePointItemLinkedWebObjectsOperationCompleted, userState);
    }
    
    private void OnReadSharePointItemLinkedWebObjectsOperationCompleted(object arg) {
        if ((this.ReadSharePointItemLinkedWebObjectsCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.ReadSharePointItemLinkedWebObjectsCompleted(this, new ReadSharePointItemLinkedWebObjectsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/office/project/server/webservices/ObjectLinkProvider/Re" +
        "adWebObject", RequestNamespace="http://schemas.microsoft.com/office/project/server/webservices/ObjectLinkProvider/", ResponseNamespace="http://schemas.microsoft.com/office/project/server/webservices/ObjectLinkProvider/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public ObjectLinkProviderDataSet ReadWebObject(System.Guid webObjectUid) {
        object[] results = this.Invoke("ReadWebObject", new object[] {
                    webObjectUid});
        return ((ObjectLinkProviderDataSet)(results[0]));
    }
    
    /// <remarks/>
    public void ReadWebObjectAsync(System.Guid webObjectUid) {
        this.ReadWebObjectAsync(webObjectUid, null);
    }
    
    /// <remarks/>
    public void ReadWebObjectAsync(System.Guid webObjectUid, object userState) {
        if ((this.ReadWebObjectOperationCompleted == null)) {
            this.ReadWebObjectOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReadWebObjectOperationCompleted);
        }
        this.InvokeAsync("ReadWebObject", new object[] {
                    webObjectUid}, this.ReadWebObjectOperationCompleted, userState);
    }
    
    private void OnReadWebObjectOperationCompleted(object arg) {
        if ((this.ReadWebObjectCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.ReadWebObjectCompleted(this, new ReadWebObjectCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/office/project/server/webservices/ObjectLinkProvider/Re" +
        "adProjectWebObject", RequestNamespace="http://schemas.microsoft.com/office/project/server/webservices/ObjectLinkProvider/", ResponseNamespace="http://schemas.microsoft.com/office/project/server/webservices/ObjectLinkProvider/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public ObjectLinkProviderDataSet ReadProjectWebObject(System.Guid projectUid, bool includeTaskObjects) {
        object[] results = this.Invoke("ReadProjectWebObject", new object[] {
                    projectUid,
                    includeTaskObjects});
        return ((ObjectLinkProviderDataSet)(results[0]));
    }
    
    /// <remarks/>
    public void ReadProjectWebObjectAsync(System.Guid projectUid, bool includeTaskObjects) {
        this.ReadProjectWebObjectAsync(projectUid, includeTaskObjects, null);
    }
    
    /// <remarks/>
    public void ReadProjectWebObjectAsync(System.Guid projectUid, bool includeTaskObjects, object userState) {
        if ((this.ReadProjectWebObjectOperationCompleted == null)) {
            this.ReadProjectWebObjectOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReadProjectWebObjectOperationCompleted);
        }
        this.InvokeAsync("ReadProjectWebObject", new object[] {
                    projectUid,
                    includeTaskObjects}, this.ReadProjectWebObjectOperationCompleted, userState);
    }
    
    private void OnReadProjectWebObjectOperationCompleted(object arg) {
        if ((this.ReadProjectWebObjectCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.ReadProjectWebObjectCompleted(this, new ReadProjectWebObjectCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/office/project/server/webservices/ObjectLinkProvider/Re" +
        "adTaskWebObject", RequestNamespace="http://schemas.microsoft.com/office/project/server/webservices/ObjectLinkProvider/", ResponseNamespace="http://schemas.microsoft.com/office/project/server/webservices/ObjectLinkProvider/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public ObjectLinkProviderDataSet ReadTaskWebObject(System.Guid taskUid) {
        object[] results = this.Invoke("ReadTaskWebObject", new object[] {
                    taskUid});
        return ((ObjectLinkProviderDataSet)(results[0]));
    }
    
    /// <remarks/>
    public void ReadTaskWebObjectAsync(System.Guid taskUid) {
        this.ReadTaskWebObjectAsync(taskUid, null);
    }
    
    /// <remarks/>
    public void ReadTaskWebObjectAsync(System.Guid taskUid, object userState) {
        if ((this.ReadTaskWebObjectOperationCompleted == null)) {
            this.ReadTaskWebObjectOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReadTaskWebObjectOperationCompleted);
        }
        this.InvokeAsync("ReadTaskWebObject", new object[] {
                    taskUid}, this.ReadTaskWebObjectOperationCompleted, userState);
    }
    
    private void OnReadTaskWebObjectOperationCompleted(object arg) {
        if ((this.ReadTaskWebObjectCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.ReadTaskWebObjectCompleted(this, new ReadTaskWebObjectCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/office/project/server/webservices/ObjectLinkProvider/Re" +
        "adSharePointWebObject", RequestNamespace="http://schemas.microsoft.com/office/project/server/webservices/ObjectLinkProvider/", ResponseNamespace="http://schemas.microsoft.com/office/project/server/webservices/ObjectLinkProvider/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public ObjectLinkProviderDataSet ReadSharePointWebObject(int tpId, System.Guid sharePointListName) {
        object[] results = this.Invoke("ReadSharePointWebObject", new object[] {
                    tpId,
                    sharePointListName});
        return ((ObjectLinkProviderDataSet)(results[0]));
    }
    
    /// <remarks/>
    public void ReadSharePointWebObjectAsync(int tpId, System.Guid sharePointListName) {
        this.ReadSharePointWebObjectAsync(tpId, sharePointListName, null);
    }
    
    /// <remarks/>
    public void ReadSharePointWebObjectAsync(int tpId, System.Guid sharePointListName, object userState) {
        if ((this.ReadSharePointWebObjectOperationCompleted == null)) {
            this.ReadSharePointWebObjectOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReadSharePointWebObjectOperationCompleted);
        }
        this.InvokeAsync("ReadSharePointWebObject", new object[] {
                    tpId,
                    sharePointListName}, this.ReadSharePointWebObjectOperationCompleted, userState);
    }
    
    private void OnReadSharePointWebObjectOperationCompleted(object arg) {
        if ((this.ReadSharePointWebObjectCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.ReadSharePointWebObjectCompleted(this, new ReadSharePointWebObjectCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/office/project/server/webservices/ObjectLinkProvider/Re" +
        "adObjectByDescription", RequestNamespace="http://schemas.microsoft.com/office/project/server/webservices/ObjectLinkProvider/", ResponseNamespace="http://schemas.microsoft.com/office/project/server/webservices/ObjectLinkProvider/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public ObjectLinkProviderDataSet ReadObjectByDescription(string description) {
        object[] results = this.Invoke("ReadObjectByDescription", new object[] {
                    description});
        return ((ObjectLinkProviderDataSet)(results[0]));
    }
    
    /// <remarks/>
    public void ReadObjectByDescriptionAsync(string description) {
        this.ReadObjectByDescriptionAsync(description, null);
    }
    
    /// <remarks/>
    public void ReadObjectByDescriptionAsync(string description, object userState) {
        if ((this.ReadObjectByDescriptionOperationCompleted == null)) {
            this.ReadObjectByDescriptionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReadObjectByDescriptionOperationCompleted);
        }
        this.InvokeAsync("ReadObjectByDescription", new object[] {
                    description}, this.ReadObjectByDescriptionOperationCompleted, userState);
    }
    
    private void OnReadObjectByDescriptionOperationCompleted(object arg) {
        if ((this.ReadObjectByDescriptionCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.ReadObjectByDescriptionCompleted(this, new ReadObjectByDescriptionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/office/project/server/webservices/ObjectLinkProvider/Cr" +
        "eateWebObjectLinksByGuid", RequestNamespace="http://schemas.microsoft.com/office/project/server/webservices/ObjectLinkProvider/", ResponseNamespace="http://schemas.microsoft.com/office/project/server/webservices/ObjectLinkProvider/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public int CreateWebObjectLinksByGuid(System.Guid webObjectUid, System.Guid[] webObjectUidsToLinkTo, WebObjectLinkType[] linkTypes) {
        object[] results = this.Invoke("CreateWebObjectLinksByGuid", new object[] {
                    webObjectUid,
                    webObjectUidsToLinkTo,
                    linkTypes});
        return ((int)(results[0]));
    }
    
    /// <remarks/>
    public void CreateWebObjectLinksByGuidAsync(System.Guid webObjectUid, System.Guid[] webObjectUidsToLinkTo, WebObjectLinkType[] linkTypes) {
        this.CreateWebObjectLinksByGuidAsync(webObjectUid, webObjectUidsToLinkTo, linkTypes, null);
    }
    
    /// <remarks/>
    public void CreateWebObjectLinksByGuidAsync(System.Guid webObjectUid, System.Guid[] webObjectUidsToLinkTo, WebObjectLinkType[] linkTypes, object userState) {
        if ((this.CreateWebObjectLinksByGuidOperationCompleted == null)) {
            this.CreateWebObjectLinksByGuidOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateWebObjectLinksByGuidOperationCompleted);
        }
        this.InvokeAsync("CreateWebObjectLinksByGuid", new object[] {
                    webObjectUid,
                    webObjectUidsToLinkTo,
                    linkTypes}, this.CreateWebObjectLinksByGuidOperationCompleted, userState);
    }
    
    private void OnCreateWebObjectLinksByGuidOperationCompleted(object arg) {
        if ((this.CreateWebObjectLinksByGuidCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.CreateWebObjectLinksByGuidCompleted(this, new CreateWebObjectLinksByGuidCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/office/project/server/webservices/ObjectLinkProvider/Cr" +
        "eateWebObjectLinks", RequestNamespace="http://schemas.microsoft.com/office/project/server/webservices/ObjectLinkProvider/", ResponseNamespace="http://schemas.microsoft.com/office/project/server/webservices/ObjectLinkProvider/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public int CreateWebObjectLinks(ObjectLinkProviderDataSet primaryDataSet, ObjectLinkProviderDataSet linkDataSet, WebObjectLinkType[] linkTypes) {
        object[] results = this.Invoke("CreateWebObjectLinks", new object[] {
                    primaryDataSet,
                    linkDataSet,
                    linkTypes});
        return ((int)(results[0]));
    }
    
    /// <remarks/>
    public void CreateWebObjectLinksAsync(ObjectLinkProviderDataSet primaryDataSet, ObjectLinkProviderDataSet linkDataSet, WebObjectLinkType[] linkTypes) {
        this.CreateWebObjectLinksAsync(primaryDataSet, linkDataSet, linkTypes, null);
    }
    
    /// <remarks/>
    public void CreateWebObjectLinksAsync(ObjectLinkProviderDataSet primaryDataSet, ObjectLinkProviderDataSet linkDataSet, WebObjectLinkType[] linkTypes, object userState) {
        if ((this.CreateWebObjectLinksOperationCompleted == null)) {
            this.CreateWebObjectLinksOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateWebObjectLinksOperationCompleted);
        }
        this.InvokeAsync("CreateWebObjectLinks", new object[] {
                    primaryDataSet,
                    linkDataSet,
                    linkTypes}, this.CreateWebObjectLinksOperationCompleted, userState);
    }
    
    private void OnCreateWebObjectLinksOperationCompleted(object arg) {
        if ((this.CreateWebObjectLinksCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.CreateWebObjectLinksCompleted(this, new CreateWebObjectLinksCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/office/project/server/webservices/ObjectLinkProvider/Re" +
        "adOrCreateWebObjects", RequestNamespace="http://schemas.microsoft.com/office/project/server/webservices/ObjectLinkProvider/", ResponseNamespace="http://schemas.microsoft.com/office/project/server/webservices/ObjectLinkProvider/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public void ReadOrCreateWebObjects(ref ObjectLinkProviderDataSet lookupDataSet) {
        object[] results = this.Invoke("ReadOrCreateWebObjects", new object[] {
                    lookupDataSet});
        lookupDataSet = ((ObjectLinkProviderDataSet)(results[0]));
    }
    
    /// <remarks/>
    public void ReadOrCreateWebObjectsAsync(ObjectLinkProviderDataSet lookupDataSet) {
        this.ReadOrCreateWebObjectsAsync(lookupDataSet, null);
    }
    
    /// <remarks/>
    public void ReadOrCreateWebObjectsAsync(ObjectLinkProviderDataSet lookupDataSet, object userState) {
        if ((this.ReadOrCreateWebObjectsOperationCompleted == null)) {
            this.ReadOrCreateWebObjectsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReadOrCreateWebObjectsOperationCompleted);
        }
        this.InvokeAsync("ReadOrCreateWebObjects", new object[] {
                    lookupDataSet}, this.ReadOrCreateWebObjectsOperationCompleted, userState);
    }
    
    private void OnReadOrCreateWebObjectsOperationCompleted(object arg) {
        if ((this.ReadOrCreateWebObjectsCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.ReadOrCreateWebObjectsCompleted(this, new ReadOrCreateWebObjectsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/office/project/server/webservices/ObjectLinkProvider/De" +
        "leteWebObjectLink", RequestNamespace="http://schemas.microsoft.com/office/project/server/webservices/ObjectLinkProvider/", ResponseNamespace="http://schemas.microsoft.com/office/project/server/webservices/ObjectLinkProvider/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public int DeleteWebObjectLink(System.Guid webObjectUid1, System.Guid webObjectUid2) {
        object[] results = this.Invoke("DeleteWebObjectLink", new object[] {
                    webObjectUid1,
                    webObjectUid2});
        return ((int)(results[0]));
    }
    
    /// <remarks/>
    public void DeleteWebObjectLinkAsync(System.Guid webObjectUid1, System.Guid webObjectUid2) {
        this.DeleteWebObjectLinkAsync(webObjectUid1, webObjectUid2, null);
    }
    
    /// <remarks/>
    public void DeleteWebObjectLinkAsync(System.Guid webObjectUid1, System.Guid webObjectUid2, object userState) {
        if ((this.DeleteWebObjectLinkOperationCompleted == null)) {
            this.DeleteWebObjectLinkOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteWebObjectLinkOperationCompleted);
        }
        this.InvokeAsync("DeleteWebObjectLink", new object[] {
                    webObjectUid1,
                    webObjectUid2}, this.DeleteWebObjectLinkOperationCompleted, userState);
    }
    
    private void OnDeleteWebObjectLinkOperationCompleted(object arg) {
        if ((this.DeleteWebObjectLinkCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.DeleteWebObjectLinkCompleted(this, new DeleteWebObjectLinkCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/office/project/server/webservices/ObjectLinkProvider/De" +
        "leteProjectWebObjects", RequestNamespace="http://schemas.microsoft.com/office/project/server/webservices/ObjectLinkProvider/", ResponseNamespace="http://schemas.microsoft.com/office/project/server/webservices/ObjectLinkProvider/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public void DeleteProjectWebObjects(System.Guid projectUid) {
        this.Invoke("DeleteProjectWebObjects", new object[] {
                    projectUid});
    }
    
    /// <remarks/>
    public void DeleteProjectWebObjectsAsync(System.Guid projectUid) {
        this.DeleteProjectWebObjectsAsync(projectUid, null);
    }
    
    /// <remarks/>
    public void DeleteProjectWebObjectsAsync(System.Guid projectUid, object userState) {
        if ((this.DeleteProjectWebObjectsOperationCompleted == null)) {
            this.DeleteProjectWebObjectsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteProjectWebObjectsOperationCompleted);
        }
        this.InvokeAsync("DeleteProjectWebObjects", new object[] {
                    projectUid}, this.DeleteProjectWebObjectsOperationCompleted, userState);
    }
    
    private void OnDeleteProjectWebObjectsOperationCompleted(object arg) {
        if ((this.DeleteProjectWebObjectsCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.DeleteProjectWebObjectsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/office/project/server/webservices/ObjectLinkProvider/De" +
        "leteWebObject", RequestNamespace="http://schemas.microsoft.com/office/project/server/webservices/ObjectLinkProvider/", ResponseNamespace="http://schemas.microsoft.com/office/project/server/webservices/ObjectLinkProvider/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public void DeleteWebObject(System.Guid webObjectUid) {
        this.Invoke("DeleteWebObject", new object[] {
                    webObjectUid});
    }
    
    /// <remarks/>
    public void DeleteWebObjectAsync(System.Guid webObjectUid) {
        this.DeleteWebObjectAsync(webObjectUid, null);
    }
    
    /// <remarks/>
    public void DeleteWebObjectAsync(System.Guid webObjectUid, object userState) {
        if ((this.DeleteWebObjectOperationCompleted == null)) {
            this.DeleteWebObjectOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteWebObjectOperationCompleted);
        }
        this.InvokeAsync("DeleteWebObject", new object[] {
                    webObjectUid}, this.DeleteWebObjectOperationCompleted, userState);
    }
    
    private void OnDeleteWebObjectOperationCompleted(object arg) {
        if ((this.DeleteWebObjectCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.DeleteWebObjectCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/office/project/server/webservices/ObjectLinkProvider/Re" +
        "adObjectLinkType", RequestNamespace="http://schemas.microsoft.com/office/project/server/webservices/ObjectLinkProvider/", ResponseNamespace="http://schemas.microsoft.com/office/project/server/webservices/ObjectLinkProvider/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public WebObjectLinkType ReadObjectLinkType(System.Guid object1, System.Guid object2) {
        object[] results = this.Invoke("ReadObjectLinkType", new object[] {
                    object1,
                    object2});
        return ((WebObjectLinkType)(results[0]));
    }
    
    /// <remarks/>
    public void ReadObjectLinkTypeAsync(System.Guid object1, System.Guid object2) {
        this.ReadObjectLinkTypeAsync(object1, object2, null);
    }
    
    /// <remarks/>
    public void ReadObjectLinkTypeAsync(System.Guid object1, System.Guid object2, object userState) {
        if ((this.ReadObjectLinkTypeOperationCompleted == null)) {
            this.ReadObjectLinkTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReadObjectLinkTypeOperationCompleted);
        }
        this.InvokeAsync("ReadObjectLinkType", new object[] {
                    object1,
                    object2}, this.ReadObjectLinkTypeOperationCompleted, userState);
    }
    
    private void OnReadObjectLinkTypeOperationCompleted(object arg) {
        if ((this.ReadObjectLinkTypeCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.ReadObjectLinkTypeCompleted(this, new ReadObjectLinkTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    public new void CancelAsync(object userState) {
        base.CancelAsync(userState);
    }
    
    private bool IsLocalFileSystemWebService(string url) {
        if (((url == null) 
                    || (url == string.Empty))) {
            return false;
        }
        System.Uri wsUri = new System.Uri(url);
        if (((wsUri.Port >= 1024) 
                    && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
            return true;
        }
        return false;
    }
}
}
