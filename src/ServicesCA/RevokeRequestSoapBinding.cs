namespace Caldatia.ServicesCA {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.34209")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="RevokeRequestSoapBinding", Namespace="http://tempuri.org/RA/wsdl/")]
    public partial class RevokeRequestSoapBinding : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback SubmitRequestOperationCompleted;
        
        private System.Threading.SendOrPostCallback SubmitHoldRequestOperationCompleted;
        
        private System.Threading.SendOrPostCallback SubmitUnholdRequestOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRequestsListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRequestInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback DenyRequestOperationCompleted;
        
        private System.Threading.SendOrPostCallback AcceptRequestOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetRequestInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRevRequestsListMtoNOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public RevokeRequestSoapBinding() {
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
        public event SubmitRequestCompletedEventHandler SubmitRequestCompleted;
        
        /// <remarks/>
        public event SubmitHoldRequestCompletedEventHandler SubmitHoldRequestCompleted;
        
        /// <remarks/>
        public event SubmitUnholdRequestCompletedEventHandler SubmitUnholdRequestCompleted;

        /// <remarks/>
        public event GetRequestsListCompletedEventHandler1 GetRequestsListCompleted;
        
        /// <remarks/>
        public event GetRequestInfoCompletedEventHandler GetRequestInfoCompleted;
        
        /// <remarks/>
        public event DenyRequestCompletedEventHandler DenyRequestCompleted;
        
        /// <remarks/>
        public event AcceptRequestCompletedEventHandler1 AcceptRequestCompleted;
        
        /// <remarks/>
        public event SetRequestInfoCompletedEventHandler SetRequestInfoCompleted;
        
        /// <remarks/>
        public event GetRevRequestsListMtoNCompletedEventHandler GetRevRequestsListMtoNCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/RA/action/RevokeRequest.SubmitRequest", RequestNamespace="http://tempuri.org/RA/message/", ResponseNamespace="http://tempuri.org/RA/message/")]
        [return: System.Xml.Serialization.SoapElementAttribute("Result")]
        public string SubmitRequest(string SignedRevRequest) {
            object[] results = this.Invoke("SubmitRequest", new object[] {
                        SignedRevRequest});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void SubmitRequestAsync(string SignedRevRequest) {
            this.SubmitRequestAsync(SignedRevRequest, null);
        }
        
        /// <remarks/>
        public void SubmitRequestAsync(string SignedRevRequest, object userState) {
            if ((this.SubmitRequestOperationCompleted == null)) {
                this.SubmitRequestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSubmitRequestOperationCompleted);
            }
            this.InvokeAsync("SubmitRequest", new object[] {
                        SignedRevRequest}, this.SubmitRequestOperationCompleted, userState);
        }
        
        private void OnSubmitRequestOperationCompleted(object arg) {
            if ((this.SubmitRequestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SubmitRequestCompleted(this, new SubmitRequestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/RA/action/RevokeRequest.SubmitHoldRequest", RequestNamespace="http://tempuri.org/RA/message/", ResponseNamespace="http://tempuri.org/RA/message/")]
        [return: System.Xml.Serialization.SoapElementAttribute("Result")]
        public string SubmitHoldRequest(string SignedRevRequest) {
            object[] results = this.Invoke("SubmitHoldRequest", new object[] {
                        SignedRevRequest});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void SubmitHoldRequestAsync(string SignedRevRequest) {
            this.SubmitHoldRequestAsync(SignedRevRequest, null);
        }
        
        /// <remarks/>
        public void SubmitHoldRequestAsync(string SignedRevRequest, object userState) {
            if ((this.SubmitHoldRequestOperationCompleted == null)) {
                this.SubmitHoldRequestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSubmitHoldRequestOperationCompleted);
            }
            this.InvokeAsync("SubmitHoldRequest", new object[] {
                        SignedRevRequest}, this.SubmitHoldRequestOperationCompleted, userState);
        }
        
        private void OnSubmitHoldRequestOperationCompleted(object arg) {
            if ((this.SubmitHoldRequestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SubmitHoldRequestCompleted(this, new SubmitHoldRequestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/RA/action/RevokeRequest.SubmitUnholdRequest", RequestNamespace="http://tempuri.org/RA/message/", ResponseNamespace="http://tempuri.org/RA/message/")]
        [return: System.Xml.Serialization.SoapElementAttribute("Result")]
        public object SubmitUnholdRequest(string SignedRevRequest) {
            object[] results = this.Invoke("SubmitUnholdRequest", new object[] {
                        SignedRevRequest});
            return ((object)(results[0]));
        }
        
        /// <remarks/>
        public void SubmitUnholdRequestAsync(string SignedRevRequest) {
            this.SubmitUnholdRequestAsync(SignedRevRequest, null);
        }
        
        /// <remarks/>
        public void SubmitUnholdRequestAsync(string SignedRevRequest, object userState) {
            if ((this.SubmitUnholdRequestOperationCompleted == null)) {
                this.SubmitUnholdRequestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSubmitUnholdRequestOperationCompleted);
            }
            this.InvokeAsync("SubmitUnholdRequest", new object[] {
                        SignedRevRequest}, this.SubmitUnholdRequestOperationCompleted, userState);
        }
        
        private void OnSubmitUnholdRequestOperationCompleted(object arg) {
            if ((this.SubmitUnholdRequestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SubmitUnholdRequestCompleted(this, new SubmitUnholdRequestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/RA/action/RevokeRequest.GetRequestsList", RequestNamespace="http://tempuri.org/RA/message/", ResponseNamespace="http://tempuri.org/RA/message/")]
        [return: System.Xml.Serialization.SoapElementAttribute("Result")]
        public string GetRequestsList(string UserID, short RequestState) {
            object[] results = this.Invoke("GetRequestsList", new object[] {
                        UserID,
                        RequestState});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetRequestsListAsync(string UserID, short RequestState) {
            this.GetRequestsListAsync(UserID, RequestState, null);
        }
        
        /// <remarks/>
        public void GetRequestsListAsync(string UserID, short RequestState, object userState) {
            if ((this.GetRequestsListOperationCompleted == null)) {
                this.GetRequestsListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRequestsListOperationCompleted);
            }
            this.InvokeAsync("GetRequestsList", new object[] {
                        UserID,
                        RequestState}, this.GetRequestsListOperationCompleted, userState);
        }
        
        private void OnGetRequestsListOperationCompleted(object arg) {
            if ((this.GetRequestsListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetRequestsListCompleted(this, new GetRequestsListCompletedEventArgs1(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/RA/action/RevokeRequest.GetRequestInfo", RequestNamespace="http://tempuri.org/RA/message/", ResponseNamespace="http://tempuri.org/RA/message/")]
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
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/RA/action/RevokeRequest.DenyRequest", RequestNamespace="http://tempuri.org/RA/message/", ResponseNamespace="http://tempuri.org/RA/message/")]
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
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/RA/action/RevokeRequest.AcceptRequest", RequestNamespace="http://tempuri.org/RA/message/", ResponseNamespace="http://tempuri.org/RA/message/")]
        public void AcceptRequest(string RequestID, string Request) {
            this.Invoke("AcceptRequest", new object[] {
                        RequestID,
                        Request});
        }
        
        /// <remarks/>
        public void AcceptRequestAsync(string RequestID, string Request) {
            this.AcceptRequestAsync(RequestID, Request, null);
        }
        
        /// <remarks/>
        public void AcceptRequestAsync(string RequestID, string Request, object userState) {
            if ((this.AcceptRequestOperationCompleted == null)) {
                this.AcceptRequestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAcceptRequestOperationCompleted);
            }
            this.InvokeAsync("AcceptRequest", new object[] {
                        RequestID,
                        Request}, this.AcceptRequestOperationCompleted, userState);
        }
        
        private void OnAcceptRequestOperationCompleted(object arg) {
            if ((this.AcceptRequestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AcceptRequestCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/RA/action/RevokeRequest.SetRequestInfo", RequestNamespace="http://tempuri.org/RA/message/", ResponseNamespace="http://tempuri.org/RA/message/")]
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
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/RA/action/RevokeRequest.GetRevRequestsListMtoN", RequestNamespace="http://tempuri.org/RA/message/", ResponseNamespace="http://tempuri.org/RA/message/")]
        [return: System.Xml.Serialization.SoapElementAttribute("Result")]
        public string GetRevRequestsListMtoN(int StartingIndex, int EndingIndex, string SortColumn, bool AscSort, string FilterColumn, string FilterValue, int RevReqState, int SearchType, bool FetchRecordsCount, ref int RecordsAffected, ref int RecordsCountInScope) {
            object[] results = this.Invoke("GetRevRequestsListMtoN", new object[] {
                        StartingIndex,
                        EndingIndex,
                        SortColumn,
                        AscSort,
                        FilterColumn,
                        FilterValue,
                        RevReqState,
                        SearchType,
                        FetchRecordsCount,
                        RecordsAffected,
                        RecordsCountInScope});
            RecordsAffected = ((int)(results[1]));
            RecordsCountInScope = ((int)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetRevRequestsListMtoNAsync(int StartingIndex, int EndingIndex, string SortColumn, bool AscSort, string FilterColumn, string FilterValue, int RevReqState, int SearchType, bool FetchRecordsCount, int RecordsAffected, int RecordsCountInScope) {
            this.GetRevRequestsListMtoNAsync(StartingIndex, EndingIndex, SortColumn, AscSort, FilterColumn, FilterValue, RevReqState, SearchType, FetchRecordsCount, RecordsAffected, RecordsCountInScope, null);
        }
        
        /// <remarks/>
        public void GetRevRequestsListMtoNAsync(int StartingIndex, int EndingIndex, string SortColumn, bool AscSort, string FilterColumn, string FilterValue, int RevReqState, int SearchType, bool FetchRecordsCount, int RecordsAffected, int RecordsCountInScope, object userState) {
            if ((this.GetRevRequestsListMtoNOperationCompleted == null)) {
                this.GetRevRequestsListMtoNOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRevRequestsListMtoNOperationCompleted);
            }
            this.InvokeAsync("GetRevRequestsListMtoN", new object[] {
                        StartingIndex,
                        EndingIndex,
                        SortColumn,
                        AscSort,
                        FilterColumn,
                        FilterValue,
                        RevReqState,
                        SearchType,
                        FetchRecordsCount,
                        RecordsAffected,
                        RecordsCountInScope}, this.GetRevRequestsListMtoNOperationCompleted, userState);
        }
        
        private void OnGetRevRequestsListMtoNOperationCompleted(object arg) {
            if ((this.GetRevRequestsListMtoNCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetRevRequestsListMtoNCompleted(this, new GetRevRequestsListMtoNCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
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
