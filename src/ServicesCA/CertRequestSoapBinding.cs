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
    [System.Web.Services.WebServiceBindingAttribute(Name="CertRequestSoapBinding", Namespace="http://tempuri.org/RA/wsdl/")]
    public class CertRequestSoapBinding : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback SubmitRequestOperationCompleted;
        
        private System.Threading.SendOrPostCallback SubmitFirstCertRequestOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRequestsListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRequestInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFirstCertRequestInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCertificateInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback DenyRequestOperationCompleted;
        
        private System.Threading.SendOrPostCallback AcceptRequestOperationCompleted;
        
        private System.Threading.SendOrPostCallback AcceptFirstRequestOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConfirmRequestOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetRequestInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCertRequestsListMtoNOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConvertPKCS2XMLOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public CertRequestSoapBinding() {
            this.Url = Caldatia.Properties.Settings.Default.Caldatia_ServicesCA_RA;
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
        
        public event SubmitRequestCompletedEventHandler1 SubmitRequestCompleted;
        
        public event SubmitFirstCertRequestCompletedEventHandler SubmitFirstCertRequestCompleted;
        
        public event GetRequestsListCompletedEventHandler1 GetRequestsListCompleted;
        
        public event GetRequestInfoCompletedEventHandler GetRequestInfoCompleted;
        
        public event GetFirstCertRequestInfoCompletedEventHandler GetFirstCertRequestInfoCompleted;
        
        public event GetCertificateInfoCompletedEventHandler GetCertificateInfoCompleted;
        
        public event DenyRequestCompletedEventHandler DenyRequestCompleted;
        
        public event AcceptRequestCompletedEventHandler1 AcceptRequestCompleted;
        
        public event AcceptFirstRequestCompletedEventHandler AcceptFirstRequestCompleted;
        
        public event ConfirmRequestCompletedEventHandler ConfirmRequestCompleted;
        
        public event SetRequestInfoCompletedEventHandler SetRequestInfoCompleted;
        
        public event GetCertRequestsListMtoNCompletedEventHandler GetCertRequestsListMtoNCompleted;

        public event ConvertPKCS2XMLCompletedEventHandler ConvertPKCS2XMLCompleted;

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/RA/action/CertRequest.SubmitRequest", RequestNamespace="http://tempuri.org/RA/message/", ResponseNamespace="http://tempuri.org/RA/message/")]
        [return: System.Xml.Serialization.SoapElementAttribute("Result")]
        public string SubmitRequest(string Request_p7, string UID) {
            object[] results = this.Invoke("SubmitRequest", new object[] {
                        Request_p7,
                        UID});
            return ((string)(results[0]));
        }
        
        public void SubmitRequestAsync(string Request_p7, string UID) {
            this.SubmitRequestAsync(Request_p7, UID, null);
        }
        
        public void SubmitRequestAsync(string Request_p7, string UID, object userState) {
            if ((this.SubmitRequestOperationCompleted == null)) {
                this.SubmitRequestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSubmitRequestOperationCompleted);
            }
            this.InvokeAsync("SubmitRequest", new object[] {
                        Request_p7,
                        UID}, this.SubmitRequestOperationCompleted, userState);
        }
        
        private void OnSubmitRequestOperationCompleted(object arg) {
            if ((this.SubmitRequestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SubmitRequestCompleted(this, new SubmitRequestCompletedEventArgs1(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/RA/action/CertRequest.SubmitFirstCertRequest", RequestNamespace="http://tempuri.org/RA/message/", ResponseNamespace="http://tempuri.org/RA/message/")]
        [return: System.Xml.Serialization.SoapElementAttribute("Result")]
        public string SubmitFirstCertRequest(string RegRequestID, string Request, ref bool Unused, ref string AdditionalInfo) {
            object[] results = this.Invoke("SubmitFirstCertRequest", new object[] {
                        RegRequestID,
                        Request,
                        Unused,
                        AdditionalInfo});
            Unused = ((bool)(results[1]));
            AdditionalInfo = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        public void SubmitFirstCertRequestAsync(string RegRequestID, string Request, bool Unused, string AdditionalInfo) {
            this.SubmitFirstCertRequestAsync(RegRequestID, Request, Unused, AdditionalInfo, null);
        }
        
        public void SubmitFirstCertRequestAsync(string RegRequestID, string Request, bool Unused, string AdditionalInfo, object userState) {
            if ((this.SubmitFirstCertRequestOperationCompleted == null)) {
                this.SubmitFirstCertRequestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSubmitFirstCertRequestOperationCompleted);
            }
            this.InvokeAsync("SubmitFirstCertRequest", new object[] {
                        RegRequestID,
                        Request,
                        Unused,
                        AdditionalInfo}, this.SubmitFirstCertRequestOperationCompleted, userState);
        }
        
        private void OnSubmitFirstCertRequestOperationCompleted(object arg) {
            if ((this.SubmitFirstCertRequestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SubmitFirstCertRequestCompleted(this, new SubmitFirstCertRequestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/RA/action/CertRequest.GetRequestsList", RequestNamespace="http://tempuri.org/RA/message/", ResponseNamespace="http://tempuri.org/RA/message/")]
        [return: System.Xml.Serialization.SoapElementAttribute("Result")]
        public string GetRequestsList(string UserID, short RequestState) {
            object[] results = this.Invoke("GetRequestsList", new object[] {
                        UserID,
                        RequestState});
            return ((string)(results[0]));
        }
        
        public void GetRequestsListAsync(string UserID, short RequestState) {
            this.GetRequestsListAsync(UserID, RequestState, null);
        }
        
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
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/RA/action/CertRequest.GetRequestInfo", RequestNamespace="http://tempuri.org/RA/message/", ResponseNamespace="http://tempuri.org/RA/message/")]
        [return: System.Xml.Serialization.SoapElementAttribute("Result")]
        public string GetRequestInfo(string RequestID) {
            object[] results = this.Invoke("GetRequestInfo", new object[] {
                        RequestID});
            return ((string)(results[0]));
        }
        
        public void GetRequestInfoAsync(string RequestID) {
            this.GetRequestInfoAsync(RequestID, null);
        }
        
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
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/RA/action/CertRequest.GetFirstCertRequestInfo", RequestNamespace="http://tempuri.org/RA/message/", ResponseNamespace="http://tempuri.org/RA/message/")]
        [return: System.Xml.Serialization.SoapElementAttribute("Result")]
        public string GetFirstCertRequestInfo(string RegRequestID) {
            object[] results = this.Invoke("GetFirstCertRequestInfo", new object[] {
                        RegRequestID});
            return ((string)(results[0]));
        }
        
        public void GetFirstCertRequestInfoAsync(string RegRequestID) {
            this.GetFirstCertRequestInfoAsync(RegRequestID, null);
        }
        
        public void GetFirstCertRequestInfoAsync(string RegRequestID, object userState) {
            if ((this.GetFirstCertRequestInfoOperationCompleted == null)) {
                this.GetFirstCertRequestInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFirstCertRequestInfoOperationCompleted);
            }
            this.InvokeAsync("GetFirstCertRequestInfo", new object[] {
                        RegRequestID}, this.GetFirstCertRequestInfoOperationCompleted, userState);
        }
        
        private void OnGetFirstCertRequestInfoOperationCompleted(object arg) {
            if ((this.GetFirstCertRequestInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetFirstCertRequestInfoCompleted(this, new GetFirstCertRequestInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/RA/action/CertRequest.GetCertificateInfo", RequestNamespace="http://tempuri.org/RA/message/", ResponseNamespace="http://tempuri.org/RA/message/")]
        [return: System.Xml.Serialization.SoapElementAttribute("Result")]
        public string GetCertificateInfo(string RequestID) {
            object[] results = this.Invoke("GetCertificateInfo", new object[] {
                        RequestID});
            return ((string)(results[0]));
        }
        
        public void GetCertificateInfoAsync(string RequestID) {
            this.GetCertificateInfoAsync(RequestID, null);
        }
        
        public void GetCertificateInfoAsync(string RequestID, object userState) {
            if ((this.GetCertificateInfoOperationCompleted == null)) {
                this.GetCertificateInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCertificateInfoOperationCompleted);
            }
            this.InvokeAsync("GetCertificateInfo", new object[] {
                        RequestID}, this.GetCertificateInfoOperationCompleted, userState);
        }
        
        private void OnGetCertificateInfoOperationCompleted(object arg) {
            if ((this.GetCertificateInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCertificateInfoCompleted(this, new GetCertificateInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/RA/action/CertRequest.DenyRequest", RequestNamespace="http://tempuri.org/RA/message/", ResponseNamespace="http://tempuri.org/RA/message/")]
        public void DenyRequest(string RequestID, string AdminComments) {
            this.Invoke("DenyRequest", new object[] {
                        RequestID,
                        AdminComments});
        }
        
        public void DenyRequestAsync(string RequestID, string AdminComments) {
            this.DenyRequestAsync(RequestID, AdminComments, null);
        }
        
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
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/RA/action/CertRequest.AcceptRequest", RequestNamespace="http://tempuri.org/RA/message/", ResponseNamespace="http://tempuri.org/RA/message/")]
        public void AcceptRequest(string RequestID, string Request) {
            this.Invoke("AcceptRequest", new object[] {
                        RequestID,
                        Request});
        }
        
        public void AcceptRequestAsync(string RequestID, string Request) {
            this.AcceptRequestAsync(RequestID, Request, null);
        }
        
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
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/RA/action/CertRequest.AcceptFirstRequest", RequestNamespace="http://tempuri.org/RA/message/", ResponseNamespace="http://tempuri.org/RA/message/")]
        public void AcceptFirstRequest(string RequestID, string Request) {
            this.Invoke("AcceptFirstRequest", new object[] {
                        RequestID,
                        Request});
        }
        
        public void AcceptFirstRequestAsync(string RequestID, string Request) {
            this.AcceptFirstRequestAsync(RequestID, Request, null);
        }
        
        public void AcceptFirstRequestAsync(string RequestID, string Request, object userState) {
            if ((this.AcceptFirstRequestOperationCompleted == null)) {
                this.AcceptFirstRequestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAcceptFirstRequestOperationCompleted);
            }
            this.InvokeAsync("AcceptFirstRequest", new object[] {
                        RequestID,
                        Request}, this.AcceptFirstRequestOperationCompleted, userState);
        }
        
        private void OnAcceptFirstRequestOperationCompleted(object arg) {
            if ((this.AcceptFirstRequestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AcceptFirstRequestCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/RA/action/CertRequest.ConfirmRequest", RequestNamespace="http://tempuri.org/RA/message/", ResponseNamespace="http://tempuri.org/RA/message/")]
        public void ConfirmRequest(string RequestID) {
            this.Invoke("ConfirmRequest", new object[] {
                        RequestID});
        }
        
        public void ConfirmRequestAsync(string RequestID) {
            this.ConfirmRequestAsync(RequestID, null);
        }
        
        public void ConfirmRequestAsync(string RequestID, object userState) {
            if ((this.ConfirmRequestOperationCompleted == null)) {
                this.ConfirmRequestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConfirmRequestOperationCompleted);
            }
            this.InvokeAsync("ConfirmRequest", new object[] {
                        RequestID}, this.ConfirmRequestOperationCompleted, userState);
        }
        
        private void OnConfirmRequestOperationCompleted(object arg) {
            if ((this.ConfirmRequestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConfirmRequestCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/RA/action/CertRequest.SetRequestInfo", RequestNamespace="http://tempuri.org/RA/message/", ResponseNamespace="http://tempuri.org/RA/message/")]
        public void SetRequestInfo(string RequestID, string PropName, string PropValue) {
            this.Invoke("SetRequestInfo", new object[] {
                        RequestID,
                        PropName,
                        PropValue});
        }
        
        public void SetRequestInfoAsync(string RequestID, string PropName, string PropValue) {
            this.SetRequestInfoAsync(RequestID, PropName, PropValue, null);
        }
        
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
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/RA/action/CertRequest.GetCertRequestsListMtoN", RequestNamespace="http://tempuri.org/RA/message/", ResponseNamespace="http://tempuri.org/RA/message/")]
        [return: System.Xml.Serialization.SoapElementAttribute("Result")]
        public string GetCertRequestsListMtoN(int StartingIndex, int EndingIndex, string SortColumn, string SortSubColumn, int SubColumnPos, bool AscSort, string FilterColumn, string FilterSubColumn, int FilterSubColumnPos, string FilterValue, int CertReqState, int SignersCount, int SearchType, bool FetchRecordsCount, ref int RecordsAffected, ref int RecordsCountInScope) {
            object[] results = this.Invoke("GetCertRequestsListMtoN", new object[] {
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
                        CertReqState,
                        SignersCount,
                        SearchType,
                        FetchRecordsCount,
                        RecordsAffected,
                        RecordsCountInScope});
            RecordsAffected = ((int)(results[1]));
            RecordsCountInScope = ((int)(results[2]));
            return ((string)(results[0]));
        }
        
        public void GetCertRequestsListMtoNAsync(int StartingIndex, int EndingIndex, string SortColumn, string SortSubColumn, int SubColumnPos, bool AscSort, string FilterColumn, string FilterSubColumn, int FilterSubColumnPos, string FilterValue, int CertReqState, int SignersCount, int SearchType, bool FetchRecordsCount, int RecordsAffected, int RecordsCountInScope) {
            this.GetCertRequestsListMtoNAsync(StartingIndex, EndingIndex, SortColumn, SortSubColumn, SubColumnPos, AscSort, FilterColumn, FilterSubColumn, FilterSubColumnPos, FilterValue, CertReqState, SignersCount, SearchType, FetchRecordsCount, RecordsAffected, RecordsCountInScope, null);
        }
        
        public void GetCertRequestsListMtoNAsync(int StartingIndex, int EndingIndex, string SortColumn, string SortSubColumn, int SubColumnPos, bool AscSort, string FilterColumn, string FilterSubColumn, int FilterSubColumnPos, string FilterValue, int CertReqState, int SignersCount, int SearchType, bool FetchRecordsCount, int RecordsAffected, int RecordsCountInScope, object userState) {
            if ((this.GetCertRequestsListMtoNOperationCompleted == null)) {
                this.GetCertRequestsListMtoNOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCertRequestsListMtoNOperationCompleted);
            }
            this.InvokeAsync("GetCertRequestsListMtoN", new object[] {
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
                        CertReqState,
                        SignersCount,
                        SearchType,
                        FetchRecordsCount,
                        RecordsAffected,
                        RecordsCountInScope}, this.GetCertRequestsListMtoNOperationCompleted, userState);
        }
        
        private void OnGetCertRequestsListMtoNOperationCompleted(object arg) {
            if ((this.GetCertRequestsListMtoNCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCertRequestsListMtoNCompleted(this, new GetCertRequestsListMtoNCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/RA/action/CertRequest.ConvertPKCS2XML", RequestNamespace="http://tempuri.org/RA/message/", ResponseNamespace="http://tempuri.org/RA/message/")]
        [return: System.Xml.Serialization.SoapElementAttribute("Result")]
        public string ConvertPKCS2XML(string PKCS) {
            object[] results = this.Invoke("ConvertPKCS2XML", new object[] {
                        PKCS});
            return ((string)(results[0]));
        }
        
        public void ConvertPKCS2XMLAsync(string PKCS) {
            this.ConvertPKCS2XMLAsync(PKCS, null);
        }
        
        public void ConvertPKCS2XMLAsync(string PKCS, object userState) {
            if ((this.ConvertPKCS2XMLOperationCompleted == null)) {
                this.ConvertPKCS2XMLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConvertPKCS2XMLOperationCompleted);
            }
            this.InvokeAsync("ConvertPKCS2XML", new object[] {
                        PKCS}, this.ConvertPKCS2XMLOperationCompleted, userState);
        }
        
        private void OnConvertPKCS2XMLOperationCompleted(object arg) {
            if ((this.ConvertPKCS2XMLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConvertPKCS2XMLCompleted(this, new ConvertPKCS2XMLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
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
