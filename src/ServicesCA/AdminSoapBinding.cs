#pragma warning disable 1591

namespace Caldatia.ServicesCA {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.34209")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="AdminSoapBinding", Namespace="http://tempuri.org/RA/wsdl/")]
    public class AdminSoapBinding : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback GetLogRecordsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLogEventTypesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLogEventsListMtoNOperationCompleted;
        
        private System.Threading.SendOrPostCallback PublishCRLOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGrantedNamePropertiesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCertTemplatesOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateTokenForUserOperationCompleted;
        private bool useDefaultCredentialsSetExplicitly;
        
        public AdminSoapBinding() {
            this.Url = global::Caldatia.Properties.Settings.Default.Caldatia_ServicesCA_RA;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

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
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        public event GetLogRecordsCompletedEventHandler GetLogRecordsCompleted;
        
        public event GetLogEventTypesCompletedEventHandler GetLogEventTypesCompleted;
        
        public event GetLogEventsListMtoNCompletedEventHandler GetLogEventsListMtoNCompleted;
        
        public event PublishCRLCompletedEventHandler PublishCRLCompleted;
        
        public event GetGrantedNamePropertiesCompletedEventHandler GetGrantedNamePropertiesCompleted;
        
        public event GetCertTemplatesCompletedEventHandler GetCertTemplatesCompleted;
        
        public event CreateTokenForUserCompletedEventHandler CreateTokenForUserCompleted;
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/RA/action/Admin.GetLogRecords", RequestNamespace="http://tempuri.org/RA/message/", ResponseNamespace="http://tempuri.org/RA/message/")]
        [return: System.Xml.Serialization.SoapElementAttribute("Result")]
        public string GetLogRecords(short EventType) {
            object[] results = this.Invoke("GetLogRecords", new object[] {
                        EventType});
            return ((string)(results[0]));
        }
        
        public void GetLogRecordsAsync(short EventType) {
            this.GetLogRecordsAsync(EventType, null);
        }
        
        public void GetLogRecordsAsync(short EventType, object userState) {
            if ((this.GetLogRecordsOperationCompleted == null)) {
                this.GetLogRecordsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLogRecordsOperationCompleted);
            }
            this.InvokeAsync("GetLogRecords", new object[] {
                        EventType}, this.GetLogRecordsOperationCompleted, userState);
        }
        
        private void OnGetLogRecordsOperationCompleted(object arg) {
            if ((this.GetLogRecordsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetLogRecordsCompleted(this, new GetLogRecordsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/RA/action/Admin.GetLogEventTypes", RequestNamespace="http://tempuri.org/RA/message/", ResponseNamespace="http://tempuri.org/RA/message/")]
        [return: System.Xml.Serialization.SoapElementAttribute("Result")]
        public string GetLogEventTypes() {
            object[] results = this.Invoke("GetLogEventTypes", new object[0]);
            return ((string)(results[0]));
        }
        
        public void GetLogEventTypesAsync() {
            this.GetLogEventTypesAsync(null);
        }
        
        public void GetLogEventTypesAsync(object userState) {
            if ((this.GetLogEventTypesOperationCompleted == null)) {
                this.GetLogEventTypesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLogEventTypesOperationCompleted);
            }
            this.InvokeAsync("GetLogEventTypes", new object[0], this.GetLogEventTypesOperationCompleted, userState);
        }
        
        private void OnGetLogEventTypesOperationCompleted(object arg) {
            if ((this.GetLogEventTypesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetLogEventTypesCompleted(this, new GetLogEventTypesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/RA/action/Admin.GetLogEventsListMtoN", RequestNamespace="http://tempuri.org/RA/message/", ResponseNamespace="http://tempuri.org/RA/message/")]
        [return: System.Xml.Serialization.SoapElementAttribute("Result")]
        public string GetLogEventsListMtoN(int StartingIndex, int EndingIndex, string SortColumn, bool AscSort, string FilterColumn, string FilterValue, int LogEventType, int SearchType, bool FetchRecordsCount, ref int RecordsAffected, ref int RecordsCountInScope) {
            object[] results = this.Invoke("GetLogEventsListMtoN", new object[] {
                        StartingIndex,
                        EndingIndex,
                        SortColumn,
                        AscSort,
                        FilterColumn,
                        FilterValue,
                        LogEventType,
                        SearchType,
                        FetchRecordsCount,
                        RecordsAffected,
                        RecordsCountInScope});
            RecordsAffected = ((int)(results[1]));
            RecordsCountInScope = ((int)(results[2]));
            return ((string)(results[0]));
        }
        
        public void GetLogEventsListMtoNAsync(int StartingIndex, int EndingIndex, string SortColumn, bool AscSort, string FilterColumn, string FilterValue, int LogEventType, int SearchType, bool FetchRecordsCount, int RecordsAffected, int RecordsCountInScope) {
            this.GetLogEventsListMtoNAsync(StartingIndex, EndingIndex, SortColumn, AscSort, FilterColumn, FilterValue, LogEventType, SearchType, FetchRecordsCount, RecordsAffected, RecordsCountInScope, null);
        }
        
        public void GetLogEventsListMtoNAsync(int StartingIndex, int EndingIndex, string SortColumn, bool AscSort, string FilterColumn, string FilterValue, int LogEventType, int SearchType, bool FetchRecordsCount, int RecordsAffected, int RecordsCountInScope, object userState) {
            if ((this.GetLogEventsListMtoNOperationCompleted == null)) {
                this.GetLogEventsListMtoNOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLogEventsListMtoNOperationCompleted);
            }
            this.InvokeAsync("GetLogEventsListMtoN", new object[] {
                        StartingIndex,
                        EndingIndex,
                        SortColumn,
                        AscSort,
                        FilterColumn,
                        FilterValue,
                        LogEventType,
                        SearchType,
                        FetchRecordsCount,
                        RecordsAffected,
                        RecordsCountInScope}, this.GetLogEventsListMtoNOperationCompleted, userState);
        }
        
        private void OnGetLogEventsListMtoNOperationCompleted(object arg) {
            if ((this.GetLogEventsListMtoNCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetLogEventsListMtoNCompleted(this, new GetLogEventsListMtoNCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/RA/action/Admin.PublishCRL", RequestNamespace="http://tempuri.org/RA/message/", ResponseNamespace="http://tempuri.org/RA/message/")]
        public void PublishCRL() {
            this.Invoke("PublishCRL", new object[0]);
        }
        
        public void PublishCRLAsync() {
            this.PublishCRLAsync(null);
        }
        
        public void PublishCRLAsync(object userState) {
            if ((this.PublishCRLOperationCompleted == null)) {
                this.PublishCRLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPublishCRLOperationCompleted);
            }
            this.InvokeAsync("PublishCRL", new object[0], this.PublishCRLOperationCompleted, userState);
        }
        
        private void OnPublishCRLOperationCompleted(object arg) {
            if ((this.PublishCRLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PublishCRLCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/RA/action/Admin.GetGrantedNameProperties", RequestNamespace="http://tempuri.org/RA/message/", ResponseNamespace="http://tempuri.org/RA/message/")]
        [return: System.Xml.Serialization.SoapElementAttribute("Result")]
        public string GetGrantedNameProperties() {
            object[] results = this.Invoke("GetGrantedNameProperties", new object[0]);
            return ((string)(results[0]));
        }
        
        public void GetGrantedNamePropertiesAsync() {
            this.GetGrantedNamePropertiesAsync(null);
        }
        
        public void GetGrantedNamePropertiesAsync(object userState) {
            if ((this.GetGrantedNamePropertiesOperationCompleted == null)) {
                this.GetGrantedNamePropertiesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGrantedNamePropertiesOperationCompleted);
            }
            this.InvokeAsync("GetGrantedNameProperties", new object[0], this.GetGrantedNamePropertiesOperationCompleted, userState);
        }
        
        private void OnGetGrantedNamePropertiesOperationCompleted(object arg) {
            if ((this.GetGrantedNamePropertiesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetGrantedNamePropertiesCompleted(this, new GetGrantedNamePropertiesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/RA/action/Admin.GetCertTemplates", RequestNamespace="http://tempuri.org/RA/message/", ResponseNamespace="http://tempuri.org/RA/message/")]
        [return: System.Xml.Serialization.SoapElementAttribute("Result")]
        public string GetCertTemplates() {
            object[] results = this.Invoke("GetCertTemplates", new object[0]);
            return ((string)(results[0]));
        }
        
        public void GetCertTemplatesAsync() {
            this.GetCertTemplatesAsync(null);
        }
        
        public void GetCertTemplatesAsync(object userState) {
            if ((this.GetCertTemplatesOperationCompleted == null)) {
                this.GetCertTemplatesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCertTemplatesOperationCompleted);
            }
            this.InvokeAsync("GetCertTemplates", new object[0], this.GetCertTemplatesOperationCompleted, userState);
        }
        
        private void OnGetCertTemplatesOperationCompleted(object arg) {
            if ((this.GetCertTemplatesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCertTemplatesCompleted(this, new GetCertTemplatesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/RA/action/Admin.CreateTokenForUser", RequestNamespace="http://tempuri.org/RA/message/", ResponseNamespace="http://tempuri.org/RA/message/")]
        public void CreateTokenForUser(int UserID, bool SendIDToUser, bool IncludePwd, ref int TokenID, ref string Password) {
            object[] results = this.Invoke("CreateTokenForUser", new object[] {
                        UserID,
                        SendIDToUser,
                        IncludePwd,
                        TokenID,
                        Password});
            TokenID = ((int)(results[0]));
            Password = ((string)(results[1]));
        }
        
        public void CreateTokenForUserAsync(int UserID, bool SendIDToUser, bool IncludePwd, int TokenID, string Password) {
            this.CreateTokenForUserAsync(UserID, SendIDToUser, IncludePwd, TokenID, Password, null);
        }
        
        public void CreateTokenForUserAsync(int UserID, bool SendIDToUser, bool IncludePwd, int TokenID, string Password, object userState) {
            if ((this.CreateTokenForUserOperationCompleted == null)) {
                this.CreateTokenForUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateTokenForUserOperationCompleted);
            }
            this.InvokeAsync("CreateTokenForUser", new object[] {
                        UserID,
                        SendIDToUser,
                        IncludePwd,
                        TokenID,
                        Password}, this.CreateTokenForUserOperationCompleted, userState);
        }
        
        private void OnCreateTokenForUserOperationCompleted(object arg) {
            if ((this.CreateTokenForUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateTokenForUserCompleted(this, new CreateTokenForUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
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

#pragma warning restore 1591
