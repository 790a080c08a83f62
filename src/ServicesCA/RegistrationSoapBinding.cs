#pragma warning disable 1591

namespace Caldatia.ServicesCA {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.34209")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="RegistrationSoapBinding", Namespace="http://tempuri.org/RA/wsdl/")]
    public class RegistrationSoapBinding : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback CreateRequestOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateRequestByAdminOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRequestsListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRequestInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback DenyRequestOperationCompleted;
        
        private System.Threading.SendOrPostCallback AcceptRequestOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetRequestInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRegRequestsListMtoNOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateCertRequestOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public RegistrationSoapBinding() {
            this.Url = global::Caldatia.Properties.Settings.Default.Caldatia_ServicesCA_RA;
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
        public event CreateRequestCompletedEventHandler CreateRequestCompleted;
        
        /// <remarks/>
        public event CreateRequestByAdminCompletedEventHandler CreateRequestByAdminCompleted;
        
        /// <remarks/>
        public event GetRequestsListCompletedEventHandler GetRequestsListCompleted;
        
        /// <remarks/>
        public event GetRequestInfoCompletedEventHandler GetRequestInfoCompleted;
        
        /// <remarks/>
        public event DenyRequestCompletedEventHandler DenyRequestCompleted;
        
        /// <remarks/>
        public event AcceptRequestCompletedEventHandler AcceptRequestCompleted;
        
        /// <remarks/>
        public event SetRequestInfoCompletedEventHandler SetRequestInfoCompleted;
        
        /// <remarks/>
        public event GetRegRequestsListMtoNCompletedEventHandler GetRegRequestsListMtoNCompleted;
        
        /// <remarks/>
        public event CreateCertRequestCompletedEventHandler CreateCertRequestCompleted;

        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/RA/action/Registration.CreateRequest", RequestNamespace="http://tempuri.org/RA/message/", ResponseNamespace="http://tempuri.org/RA/message/")]
        [return: System.Xml.Serialization.SoapElementAttribute("Result")]
        public string CreateRequest(string Subject, string Unused, string UserInfo) {
            object[] results = this.Invoke("CreateRequest", new object[] {
                        Subject,
                        Unused,
                        UserInfo});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void CreateRequestAsync(string Subject, string Unused, string UserInfo) {
            this.CreateRequestAsync(Subject, Unused, UserInfo, null);
        }
        
        /// <remarks/>
        public void CreateRequestAsync(string Subject, string Unused, string UserInfo, object userState) {
            if ((this.CreateRequestOperationCompleted == null)) {
                this.CreateRequestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateRequestOperationCompleted);
            }
            this.InvokeAsync("CreateRequest", new object[] {
                        Subject,
                        Unused,
                        UserInfo}, this.CreateRequestOperationCompleted, userState);
        }
        
        private void OnCreateRequestOperationCompleted(object arg) {
            if ((this.CreateRequestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateRequestCompleted(this, new CreateRequestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/RA/action/Registration.CreateRequestByAdmin", RequestNamespace="http://tempuri.org/RA/message/", ResponseNamespace="http://tempuri.org/RA/message/")]
        [return: System.Xml.Serialization.SoapElementAttribute("Result")]
        public string CreateRequestByAdmin(string Subject, string Unused, string UserInfo, string AdminComments) {
            object[] results = this.Invoke("CreateRequestByAdmin", new object[] {
                        Subject,
                        Unused,
                        UserInfo,
                        AdminComments});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void CreateRequestByAdminAsync(string Subject, string Unused, string UserInfo, string AdminComments) {
            this.CreateRequestByAdminAsync(Subject, Unused, UserInfo, AdminComments, null);
        }
        
        /// <remarks/>
        public void CreateRequestByAdminAsync(string Subject, string Unused, string UserInfo, string AdminComments, object userState) {
            if ((this.CreateRequestByAdminOperationCompleted == null)) {
                this.CreateRequestByAdminOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateRequestByAdminOperationCompleted);
            }
            this.InvokeAsync("CreateRequestByAdmin", new object[] {
                        Subject,
                        Unused,
                        UserInfo,
                        AdminComments}, this.CreateRequestByAdminOperationCompleted, userState);
        }
        
        private void OnCreateRequestByAdminOperationCompleted(object arg) {
            if ((this.CreateRequestByAdminCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateRequestByAdminCompleted(this, new CreateRequestByAdminCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/RA/action/Registration.GetRequestsList", RequestNamespace="http://tempuri.org/RA/message/", ResponseNamespace="http://tempuri.org/RA/message/")]
        [return: System.Xml.Serialization.SoapElementAttribute("Result")]
        public string GetRequestsList(short RequestState) {
            object[] results = this.Invoke("GetRequestsList", new object[] {
                        RequestState});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetRequestsListAsync(short RequestState) {
            this.GetRequestsListAsync(RequestState, null);
        }
        
        /// <remarks/>
        public void GetRequestsListAsync(short RequestState, object userState) {
            if ((this.GetRequestsListOperationCompleted == null)) {
                this.GetRequestsListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRequestsListOperationCompleted);
            }
            this.InvokeAsync("GetRequestsList", new object[] {
                        RequestState}, this.GetRequestsListOperationCompleted, userState);
        }
        
        private void OnGetRequestsListOperationCompleted(object arg) {
            if ((this.GetRequestsListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetRequestsListCompleted(this, new GetRequestsListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/RA/action/Registration.GetRequestInfo", RequestNamespace="http://tempuri.org/RA/message/", ResponseNamespace="http://tempuri.org/RA/message/")]
        [return: System.Xml.Serialization.SoapElementAttribute("Result")]
        public string GetRequestInfo(string RequestID) {
            object[] results = this.Invoke("GetRequestInfo", new object[] {
                        RequestID});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetRequestInfoAsync(string RequestID) {
            this.GetRequestInfoAsync(RequestID, null);
        }
        
        /// <remarks/>
        public void GetRequestInfoAsync(string RequestID, object userState) {
            if ((this.GetRequestInfoOperationCompleted == null)) {
                this.GetRequestInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRequestInfoOperationCompleted);
            }
            this.InvokeAsync("GetRequestInfo", new object[] {
                        RequestID}, this.GetRequestInfoOperationCompleted, userState);
        }
        
        private void OnGetRequestInfoOperationCompleted(object arg) {
            if ((this.GetRequestInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetRequestInfoCompleted(this, new GetRequestInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/RA/action/Registration.DenyRequest", RequestNamespace="http://tempuri.org/RA/message/", ResponseNamespace="http://tempuri.org/RA/message/")]
        public void DenyRequest(string RequestID, string AdminComments) {
            this.Invoke("DenyRequest", new object[] {
                        RequestID,
                        AdminComments});
        }
        
        /// <remarks/>
        public void DenyRequestAsync(string RequestID, string AdminComments) {
            this.DenyRequestAsync(RequestID, AdminComments, null);
        }
        
        /// <remarks/>
        public void DenyRequestAsync(string RequestID, string AdminComments, object userState) {
            if ((this.DenyRequestOperationCompleted == null)) {
                this.DenyRequestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDenyRequestOperationCompleted);
            }
            this.InvokeAsync("DenyRequest", new object[] {
                        RequestID,
                        AdminComments}, this.DenyRequestOperationCompleted, userState);
        }
        
        private void OnDenyRequestOperationCompleted(object arg) {
            if ((this.DenyRequestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DenyRequestCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/RA/action/Registration.AcceptRequest", RequestNamespace="http://tempuri.org/RA/message/", ResponseNamespace="http://tempuri.org/RA/message/")]
        public void AcceptRequest(string RequestID) {
            this.Invoke("AcceptRequest", new object[] {
                        RequestID});
        }
        
        /// <remarks/>
        public void AcceptRequestAsync(string RequestID) {
            this.AcceptRequestAsync(RequestID, null);
        }
        
        /// <remarks/>
        public void AcceptRequestAsync(string RequestID, object userState) {
            if ((this.AcceptRequestOperationCompleted == null)) {
                this.AcceptRequestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAcceptRequestOperationCompleted);
            }
            this.InvokeAsync("AcceptRequest", new object[] {
                        RequestID}, this.AcceptRequestOperationCompleted, userState);
        }
        
        private void OnAcceptRequestOperationCompleted(object arg) {
            if ((this.AcceptRequestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AcceptRequestCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/RA/action/Registration.SetRequestInfo", RequestNamespace="http://tempuri.org/RA/message/", ResponseNamespace="http://tempuri.org/RA/message/")]
        public void SetRequestInfo(string RequestID, string PropName, string PropValue) {
            this.Invoke("SetRequestInfo", new object[] {
                        RequestID,
                        PropName,
                        PropValue});
        }
        
        /// <remarks/>
        public void SetRequestInfoAsync(string RequestID, string PropName, string PropValue) {
            this.SetRequestInfoAsync(RequestID, PropName, PropValue, null);
        }
        
        /// <remarks/>
        public void SetRequestInfoAsync(string RequestID, string PropName, string PropValue, object userState) {
            if ((this.SetRequestInfoOperationCompleted == null)) {
                this.SetRequestInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetRequestInfoOperationCompleted);
            }
            this.InvokeAsync("SetRequestInfo", new object[] {
                        RequestID,
                        PropName,
                        PropValue}, this.SetRequestInfoOperationCompleted, userState);
        }
        
        private void OnSetRequestInfoOperationCompleted(object arg) {
            if ((this.SetRequestInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetRequestInfoCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/RA/action/Registration.GetRegRequestsListMtoN", RequestNamespace="http://tempuri.org/RA/message/", ResponseNamespace="http://tempuri.org/RA/message/")]
        [return: System.Xml.Serialization.SoapElementAttribute("Result")]
        public string GetRegRequestsListMtoN(int StartingIndex, int EndingIndex, string SortColumn, string SortSubColumn, int SubColumnPos, bool AscSort, string FilterColumn, string FilterSubColumn, int FilterSubColumnPos, string FilterValue, int RegReqState, int SearchType, bool FetchRecordsCount, ref int RecordsAffected, ref int RecordsCountInScope) {
            object[] results = this.Invoke("GetRegRequestsListMtoN", new object[] {
                        StartingIndex,
                        EndingIndex,
                        SortColumn,
                        SortSubColumn,
                        SubColumnPos,
                        AscSort,
                        FilterColumn,
                        FilterSubColumn,
                        FilterSubColumnPos,
                        FilterValue,
                        RegReqState,
                        SearchType,
                        FetchRecordsCount,
                        RecordsAffected,
                        RecordsCountInScope});
            RecordsAffected = ((int)(results[1]));
            RecordsCountInScope = ((int)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetRegRequestsListMtoNAsync(int StartingIndex, int EndingIndex, string SortColumn, string SortSubColumn, int SubColumnPos, bool AscSort, string FilterColumn, string FilterSubColumn, int FilterSubColumnPos, string FilterValue, int RegReqState, int SearchType, bool FetchRecordsCount, int RecordsAffected, int RecordsCountInScope) {
            this.GetRegRequestsListMtoNAsync(StartingIndex, EndingIndex, SortColumn, SortSubColumn, SubColumnPos, AscSort, FilterColumn, FilterSubColumn, FilterSubColumnPos, FilterValue, RegReqState, SearchType, FetchRecordsCount, RecordsAffected, RecordsCountInScope, null);
        }
        
        /// <remarks/>
        public void GetRegRequestsListMtoNAsync(int StartingIndex, int EndingIndex, string SortColumn, string SortSubColumn, int SubColumnPos, bool AscSort, string FilterColumn, string FilterSubColumn, int FilterSubColumnPos, string FilterValue, int RegReqState, int SearchType, bool FetchRecordsCount, int RecordsAffected, int RecordsCountInScope, object userState) {
            if ((this.GetRegRequestsListMtoNOperationCompleted == null)) {
                this.GetRegRequestsListMtoNOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRegRequestsListMtoNOperationCompleted);
            }
            this.InvokeAsync("GetRegRequestsListMtoN", new object[] {
                        StartingIndex,
                        EndingIndex,
                        SortColumn,
                        SortSubColumn,
                        SubColumnPos,
                        AscSort,
                        FilterColumn,
                        FilterSubColumn,
                        FilterSubColumnPos,
                        FilterValue,
                        RegReqState,
                        SearchType,
                        FetchRecordsCount,
                        RecordsAffected,
                        RecordsCountInScope}, this.GetRegRequestsListMtoNOperationCompleted, userState);
        }
        
        private void OnGetRegRequestsListMtoNOperationCompleted(object arg) {
            if ((this.GetRegRequestsListMtoNCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetRegRequestsListMtoNCompleted(this, new GetRegRequestsListMtoNCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/RA/action/Registration.CreateCertRequest", RequestNamespace="http://tempuri.org/RA/message/", ResponseNamespace="http://tempuri.org/RA/message/")]
        [return: System.Xml.Serialization.SoapElementAttribute("Result")]
        public string CreateCertRequest(string RequestID) {
            object[] results = this.Invoke("CreateCertRequest", new object[] {
                        RequestID});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void CreateCertRequestAsync(string RequestID) {
            this.CreateCertRequestAsync(RequestID, null);
        }
        
        /// <remarks/>
        public void CreateCertRequestAsync(string RequestID, object userState) {
            if ((this.CreateCertRequestOperationCompleted == null)) {
                this.CreateCertRequestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateCertRequestOperationCompleted);
            }
            this.InvokeAsync("CreateCertRequest", new object[] {
                        RequestID}, this.CreateCertRequestOperationCompleted, userState);
        }
        
        private void OnCreateCertRequestOperationCompleted(object arg) {
            if ((this.CreateCertRequestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateCertRequestCompleted(this, new CreateCertRequestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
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

#pragma warning restore 1591
