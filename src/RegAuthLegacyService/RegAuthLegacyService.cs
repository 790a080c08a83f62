#pragma warning disable 1591

namespace Caldatia.RegAuthLegacyService {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="RegAuthLegacyServiceEndpoint", Namespace="http://cryptopro.ru/pki/registration/service/2010/03")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(errorInfo))]
    public class RegAuthLegacyService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback IsUniqueProfileOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsUniqueProfileAtFolderOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetActiveRegRequestIdByKeyAttributesOperationCompleted;
        
        private System.Threading.SendOrPostCallback SubmitRegRequestOperationCompleted;
        
        private System.Threading.SendOrPostCallback SubmitRegChangeRequestOperationCompleted;
        
        private System.Threading.SendOrPostCallback AcceptRegRequestOperationCompleted;
        
        private System.Threading.SendOrPostCallback SubmitAndAcceptRegRequestOperationCompleted;
        
        private System.Threading.SendOrPostCallback SubmitAndAcceptRegChangeRequestOperationCompleted;
        
        private System.Threading.SendOrPostCallback DenyRegRequestOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProcessRegRequestOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRegRequestRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRegRequestRecordListOperationCompleted;
        
        private System.Threading.SendOrPostCallback MoveRegRequestOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetUserPropertyOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserRecordListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserIdByCertificateOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserRecordByRegRequestIdOperationCompleted;

        private System.Threading.SendOrPostCallback ActivateUserOperationCompleted;

        private System.Threading.SendOrPostCallback DeactivateUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback MoveUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateTokenForUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback SubmitCertRequestOperationCompleted;
        
        private System.Threading.SendOrPostCallback AcceptCertRequestOperationCompleted;
        
        private System.Threading.SendOrPostCallback SubmitAndAcceptCertRequestOperationCompleted;
        
        private System.Threading.SendOrPostCallback DenyCertRequestOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProcessCertRequestOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConfirmCertRequestOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCertRequestRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCertRequestRecordListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCertificateRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCertificateRecordByCertRequestIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCertificateRecordListOperationCompleted;
        
        private System.Threading.SendOrPostCallback SubmitRevRequestOperationCompleted;
        
        private System.Threading.SendOrPostCallback AcceptRevRequestOperationCompleted;
        
        private System.Threading.SendOrPostCallback SubmitAndAcceptRevRequestOperationCompleted;
        
        private System.Threading.SendOrPostCallback DenyRevRequestOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProcessRevRequestOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRevRequestRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRevRequestRecordListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFolderRecordListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFolderRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSecGroupRecordListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSecGroupRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserSecGroupListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSecGroupUserListOperationCompleted;

        private System.Threading.SendOrPostCallback GetCRLOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCACertificateOperationCompleted;
        
        private System.Threading.SendOrPostCallback PublishCRLOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPkiPolicyOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserAccountSettingsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCertTemplateListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetKeyListOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public RegAuthLegacyService() {
            this.Url = global::Caldatia.Properties.Settings.Default.Caldatia_RegAuthLegacyService_RegAuthLegacyService;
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
        public event IsUniqueProfileCompletedEventHandler IsUniqueProfileCompleted;
        
        /// <remarks/>
        public event IsUniqueProfileAtFolderCompletedEventHandler IsUniqueProfileAtFolderCompleted;
        
        /// <remarks/>
        public event GetActiveRegRequestIdByKeyAttributesCompletedEventHandler GetActiveRegRequestIdByKeyAttributesCompleted;
        
        /// <remarks/>
        public event SubmitRegRequestCompletedEventHandler SubmitRegRequestCompleted;
        
        /// <remarks/>
        public event SubmitRegChangeRequestCompletedEventHandler SubmitRegChangeRequestCompleted;
        
        /// <remarks/>
        public event AcceptRegRequestCompletedEventHandler AcceptRegRequestCompleted;
        
        /// <remarks/>
        public event SubmitAndAcceptRegRequestCompletedEventHandler SubmitAndAcceptRegRequestCompleted;
        
        /// <remarks/>
        public event SubmitAndAcceptRegChangeRequestCompletedEventHandler SubmitAndAcceptRegChangeRequestCompleted;
        
        /// <remarks/>
        public event DenyRegRequestCompletedEventHandler DenyRegRequestCompleted;
        
        /// <remarks/>
        public event ProcessRegRequestCompletedEventHandler ProcessRegRequestCompleted;
        
        /// <remarks/>
        public event GetRegRequestRecordCompletedEventHandler GetRegRequestRecordCompleted;
        
        /// <remarks/>
        public event GetRegRequestRecordListCompletedEventHandler GetRegRequestRecordListCompleted;
        
        /// <remarks/>
        public event MoveRegRequestCompletedEventHandler MoveRegRequestCompleted;
        
        /// <remarks/>
        public event GetUserRecordCompletedEventHandler GetUserRecordCompleted;
        
        /// <remarks/>
        public event SetUserPropertyCompletedEventHandler SetUserPropertyCompleted;
        
        /// <remarks/>
        public event GetUserRecordListCompletedEventHandler GetUserRecordListCompleted;
        
        /// <remarks/>
        public event GetUserIdByCertificateCompletedEventHandler GetUserIdByCertificateCompleted;
        
        /// <remarks/>
        public event GetUserRecordByRegRequestIdCompletedEventHandler GetUserRecordByRegRequestIdCompleted;

        /// <remarks/>
        public event ActivateUserCompletedEventHandler ActivateUserCompleted;

        /// <remarks/>
        public event DeactivateUserCompletedEventHandler DeactivateUserCompleted;

        /// <remarks/>
        public event MoveUserCompletedEventHandler MoveUserCompleted;
        
        /// <remarks/>
        public event CreateTokenForUserCompletedEventHandler CreateTokenForUserCompleted;
        
        /// <remarks/>
        public event SubmitCertRequestCompletedEventHandler SubmitCertRequestCompleted;
        
        /// <remarks/>
        public event AcceptCertRequestCompletedEventHandler AcceptCertRequestCompleted;
        
        /// <remarks/>
        public event SubmitAndAcceptCertRequestCompletedEventHandler SubmitAndAcceptCertRequestCompleted;
        
        /// <remarks/>
        public event DenyCertRequestCompletedEventHandler DenyCertRequestCompleted;
        
        /// <remarks/>
        public event ProcessCertRequestCompletedEventHandler ProcessCertRequestCompleted;
        
        /// <remarks/>
        public event ConfirmCertRequestCompletedEventHandler ConfirmCertRequestCompleted;
        
        /// <remarks/>
        public event GetCertRequestRecordCompletedEventHandler GetCertRequestRecordCompleted;
        
        /// <remarks/>
        public event GetCertRequestRecordListCompletedEventHandler GetCertRequestRecordListCompleted;
        
        /// <remarks/>
        public event GetCertificateRecordCompletedEventHandler GetCertificateRecordCompleted;
        
        /// <remarks/>
        public event GetCertificateRecordByCertRequestIdCompletedEventHandler GetCertificateRecordByCertRequestIdCompleted;
        
        /// <remarks/>
        public event GetCertificateRecordListCompletedEventHandler GetCertificateRecordListCompleted;
        
        /// <remarks/>
        public event SubmitRevRequestCompletedEventHandler SubmitRevRequestCompleted;
        
        /// <remarks/>
        public event AcceptRevRequestCompletedEventHandler AcceptRevRequestCompleted;
        
        /// <remarks/>
        public event SubmitAndAcceptRevRequestCompletedEventHandler SubmitAndAcceptRevRequestCompleted;
        
        /// <remarks/>
        public event DenyRevRequestCompletedEventHandler DenyRevRequestCompleted;
        
        /// <remarks/>
        public event ProcessRevRequestCompletedEventHandler ProcessRevRequestCompleted;
        
        /// <remarks/>
        public event GetRevRequestRecordCompletedEventHandler GetRevRequestRecordCompleted;
        
        /// <remarks/>
        public event GetRevRequestRecordListCompletedEventHandler GetRevRequestRecordListCompleted;
        
        /// <remarks/>
        public event GetFolderRecordListCompletedEventHandler GetFolderRecordListCompleted;
        
        /// <remarks/>
        public event GetFolderRecordCompletedEventHandler GetFolderRecordCompleted;
        
        /// <remarks/>
        public event GetSecGroupRecordListCompletedEventHandler GetSecGroupRecordListCompleted;
        
        /// <remarks/>
        public event GetSecGroupRecordCompletedEventHandler GetSecGroupRecordCompleted;
        
        /// <remarks/>
        public event GetUserSecGroupListCompletedEventHandler GetUserSecGroupListCompleted;
        
        /// <remarks/>
        public event GetSecGroupUserListCompletedEventHandler GetSecGroupUserListCompleted;
        
        /// <remarks/>
        public event GetCRLCompletedEventHandler GetCRLCompleted;
        
        /// <remarks/>
        public event GetCACertificateCompletedEventHandler GetCACertificateCompleted;
        
        /// <remarks/>
        public event PublishCRLCompletedEventHandler PublishCRLCompleted;
        
        /// <remarks/>
        public event GetPkiPolicyCompletedEventHandler GetPkiPolicyCompleted;
        
        /// <remarks/>
        public event GetUserAccountSettingsCompletedEventHandler GetUserAccountSettingsCompleted;
        
        /// <remarks/>
        public event GetCertTemplateListCompletedEventHandler GetCertTemplateListCompleted;
        
        /// <remarks/>
        public event GetKeyListCompletedEventHandler GetKeyListCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cryptopro.ru/pki/registration/service/2010/03/RegAuthLegacyContract/IsUniquePro" +
            "file", RequestNamespace="http://cryptopro.ru/pki/registration/service/2010/03", ResponseNamespace="http://cryptopro.ru/pki/registration/service/2010/03", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IsUniqueProfile([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string keyDefId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string userId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string attributes, out bool IsUniqueProfileResult, [System.Xml.Serialization.XmlIgnoreAttribute()] out bool IsUniqueProfileResultSpecified) {
            object[] results = this.Invoke("IsUniqueProfile", new object[] {
                        keyDefId,
                        userId,
                        attributes});
            IsUniqueProfileResult = ((bool)(results[0]));
            IsUniqueProfileResultSpecified = ((bool)(results[1]));
        }
        
        /// <remarks/>
        public void IsUniqueProfileAsync(string keyDefId, string userId, string attributes) {
            this.IsUniqueProfileAsync(keyDefId, userId, attributes, null);
        }
        
        /// <remarks/>
        public void IsUniqueProfileAsync(string keyDefId, string userId, string attributes, object userState) {
            if ((this.IsUniqueProfileOperationCompleted == null)) {
                this.IsUniqueProfileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsUniqueProfileOperationCompleted);
            }
            this.InvokeAsync("IsUniqueProfile", new object[] {
                        keyDefId,
                        userId,
                        attributes}, this.IsUniqueProfileOperationCompleted, userState);
        }
        
        private void OnIsUniqueProfileOperationCompleted(object arg) {
            if ((this.IsUniqueProfileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IsUniqueProfileCompleted(this, new IsUniqueProfileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cryptopro.ru/pki/registration/service/2010/03/RegAuthLegacyContract/IsUniquePro" +
            "fileAtFolder", RequestNamespace="http://cryptopro.ru/pki/registration/service/2010/03", ResponseNamespace="http://cryptopro.ru/pki/registration/service/2010/03", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IsUniqueProfileAtFolder([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string folderId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string userId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string attributes, out bool IsUniqueProfileAtFolderResult, [System.Xml.Serialization.XmlIgnoreAttribute()] out bool IsUniqueProfileAtFolderResultSpecified) {
            object[] results = this.Invoke("IsUniqueProfileAtFolder", new object[] {
                        folderId,
                        userId,
                        attributes});
            IsUniqueProfileAtFolderResult = ((bool)(results[0]));
            IsUniqueProfileAtFolderResultSpecified = ((bool)(results[1]));
        }
        
        /// <remarks/>
        public void IsUniqueProfileAtFolderAsync(string folderId, string userId, string attributes) {
            this.IsUniqueProfileAtFolderAsync(folderId, userId, attributes, null);
        }
        
        /// <remarks/>
        public void IsUniqueProfileAtFolderAsync(string folderId, string userId, string attributes, object userState) {
            if ((this.IsUniqueProfileAtFolderOperationCompleted == null)) {
                this.IsUniqueProfileAtFolderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsUniqueProfileAtFolderOperationCompleted);
            }
            this.InvokeAsync("IsUniqueProfileAtFolder", new object[] {
                        folderId,
                        userId,
                        attributes}, this.IsUniqueProfileAtFolderOperationCompleted, userState);
        }
        
        private void OnIsUniqueProfileAtFolderOperationCompleted(object arg) {
            if ((this.IsUniqueProfileAtFolderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IsUniqueProfileAtFolderCompleted(this, new IsUniqueProfileAtFolderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cryptopro.ru/pki/registration/service/2010/03/RegAuthLegacyContract/GetActiveRe" +
            "gRequestIdByKeyAttributes", RequestNamespace="http://cryptopro.ru/pki/registration/service/2010/03", ResponseNamespace="http://cryptopro.ru/pki/registration/service/2010/03", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetActiveRegRequestIdByKeyAttributes([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string keyDefId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string attributes, bool completedOnly, [System.Xml.Serialization.XmlIgnoreAttribute()] bool completedOnlySpecified) {
            object[] results = this.Invoke("GetActiveRegRequestIdByKeyAttributes", new object[] {
                        keyDefId,
                        attributes,
                        completedOnly,
                        completedOnlySpecified});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetActiveRegRequestIdByKeyAttributesAsync(string keyDefId, string attributes, bool completedOnly, bool completedOnlySpecified) {
            this.GetActiveRegRequestIdByKeyAttributesAsync(keyDefId, attributes, completedOnly, completedOnlySpecified, null);
        }
        
        /// <remarks/>
        public void GetActiveRegRequestIdByKeyAttributesAsync(string keyDefId, string attributes, bool completedOnly, bool completedOnlySpecified, object userState) {
            if ((this.GetActiveRegRequestIdByKeyAttributesOperationCompleted == null)) {
                this.GetActiveRegRequestIdByKeyAttributesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetActiveRegRequestIdByKeyAttributesOperationCompleted);
            }
            this.InvokeAsync("GetActiveRegRequestIdByKeyAttributes", new object[] {
                        keyDefId,
                        attributes,
                        completedOnly,
                        completedOnlySpecified}, this.GetActiveRegRequestIdByKeyAttributesOperationCompleted, userState);
        }
        
        private void OnGetActiveRegRequestIdByKeyAttributesOperationCompleted(object arg) {
            if ((this.GetActiveRegRequestIdByKeyAttributesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetActiveRegRequestIdByKeyAttributesCompleted(this, new GetActiveRegRequestIdByKeyAttributesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cryptopro.ru/pki/registration/service/2010/03/RegAuthLegacyContract/SubmitRegRe" +
            "quest", RequestNamespace="http://cryptopro.ru/pki/registration/service/2010/03", ResponseNamespace="http://cryptopro.ru/pki/registration/service/2010/03", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SubmitRegRequest([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string folderId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string rawRequest, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string notificationEmail, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string keyPhrase, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string description, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string userComment) {
            object[] results = this.Invoke("SubmitRegRequest", new object[] {
                        folderId,
                        rawRequest,
                        notificationEmail,
                        keyPhrase,
                        description,
                        userComment});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void SubmitRegRequestAsync(string folderId, string rawRequest, string notificationEmail, string keyPhrase, string description, string userComment) {
            this.SubmitRegRequestAsync(folderId, rawRequest, notificationEmail, keyPhrase, description, userComment, null);
        }
        
        /// <remarks/>
        public void SubmitRegRequestAsync(string folderId, string rawRequest, string notificationEmail, string keyPhrase, string description, string userComment, object userState) {
            if ((this.SubmitRegRequestOperationCompleted == null)) {
                this.SubmitRegRequestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSubmitRegRequestOperationCompleted);
            }
            this.InvokeAsync("SubmitRegRequest", new object[] {
                        folderId,
                        rawRequest,
                        notificationEmail,
                        keyPhrase,
                        description,
                        userComment}, this.SubmitRegRequestOperationCompleted, userState);
        }
        
        private void OnSubmitRegRequestOperationCompleted(object arg) {
            if ((this.SubmitRegRequestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SubmitRegRequestCompleted(this, new SubmitRegRequestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cryptopro.ru/pki/registration/service/2010/03/RegAuthLegacyContract/SubmitRegCh" +
            "angeRequest", RequestNamespace="http://cryptopro.ru/pki/registration/service/2010/03", ResponseNamespace="http://cryptopro.ru/pki/registration/service/2010/03", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SubmitRegChangeRequest([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string userId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string rawRequest, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string userComment) {
            object[] results = this.Invoke("SubmitRegChangeRequest", new object[] {
                        userId,
                        rawRequest,
                        userComment});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void SubmitRegChangeRequestAsync(string userId, string rawRequest, string userComment) {
            this.SubmitRegChangeRequestAsync(userId, rawRequest, userComment, null);
        }
        
        /// <remarks/>
        public void SubmitRegChangeRequestAsync(string userId, string rawRequest, string userComment, object userState) {
            if ((this.SubmitRegChangeRequestOperationCompleted == null)) {
                this.SubmitRegChangeRequestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSubmitRegChangeRequestOperationCompleted);
            }
            this.InvokeAsync("SubmitRegChangeRequest", new object[] {
                        userId,
                        rawRequest,
                        userComment}, this.SubmitRegChangeRequestOperationCompleted, userState);
        }
        
        private void OnSubmitRegChangeRequestOperationCompleted(object arg) {
            if ((this.SubmitRegChangeRequestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SubmitRegChangeRequestCompleted(this, new SubmitRegChangeRequestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cryptopro.ru/pki/registration/service/2010/03/RegAuthLegacyContract/AcceptRegRe" +
            "quest", RequestNamespace="http://cryptopro.ru/pki/registration/service/2010/03", ResponseNamespace="http://cryptopro.ru/pki/registration/service/2010/03", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AcceptRegRequest([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string regRequestId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string rawSignedRegRequest, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string managerComment, bool waitAsyncOperations, [System.Xml.Serialization.XmlIgnoreAttribute()] bool waitAsyncOperationsSpecified) {
            this.Invoke("AcceptRegRequest", new object[] {
                        regRequestId,
                        rawSignedRegRequest,
                        managerComment,
                        waitAsyncOperations,
                        waitAsyncOperationsSpecified});
        }
        
        /// <remarks/>
        public void AcceptRegRequestAsync(string regRequestId, string rawSignedRegRequest, string managerComment, bool waitAsyncOperations, bool waitAsyncOperationsSpecified) {
            this.AcceptRegRequestAsync(regRequestId, rawSignedRegRequest, managerComment, waitAsyncOperations, waitAsyncOperationsSpecified, null);
        }
        
        /// <remarks/>
        public void AcceptRegRequestAsync(string regRequestId, string rawSignedRegRequest, string managerComment, bool waitAsyncOperations, bool waitAsyncOperationsSpecified, object userState) {
            if ((this.AcceptRegRequestOperationCompleted == null)) {
                this.AcceptRegRequestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAcceptRegRequestOperationCompleted);
            }
            this.InvokeAsync("AcceptRegRequest", new object[] {
                        regRequestId,
                        rawSignedRegRequest,
                        managerComment,
                        waitAsyncOperations,
                        waitAsyncOperationsSpecified}, this.AcceptRegRequestOperationCompleted, userState);
        }
        
        private void OnAcceptRegRequestOperationCompleted(object arg) {
            if ((this.AcceptRegRequestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AcceptRegRequestCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cryptopro.ru/pki/registration/service/2010/03/RegAuthLegacyContract/SubmitAndAc" +
            "ceptRegRequest", RequestNamespace="http://cryptopro.ru/pki/registration/service/2010/03", ResponseNamespace="http://cryptopro.ru/pki/registration/service/2010/03", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SubmitAndAcceptRegRequest([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string folderId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string rawSignedRegRequest, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string notificationEmail, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string keyPhrase, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string description, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string managerComment, bool waitAsyncOperations, [System.Xml.Serialization.XmlIgnoreAttribute()] bool waitAsyncOperationsSpecified) {
            object[] results = this.Invoke("SubmitAndAcceptRegRequest", new object[] {
                        folderId,
                        rawSignedRegRequest,
                        notificationEmail,
                        keyPhrase,
                        description,
                        managerComment,
                        waitAsyncOperations,
                        waitAsyncOperationsSpecified});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void SubmitAndAcceptRegRequestAsync(string folderId, string rawSignedRegRequest, string notificationEmail, string keyPhrase, string description, string managerComment, bool waitAsyncOperations, bool waitAsyncOperationsSpecified) {
            this.SubmitAndAcceptRegRequestAsync(folderId, rawSignedRegRequest, notificationEmail, keyPhrase, description, managerComment, waitAsyncOperations, waitAsyncOperationsSpecified, null);
        }
        
        /// <remarks/>
        public void SubmitAndAcceptRegRequestAsync(string folderId, string rawSignedRegRequest, string notificationEmail, string keyPhrase, string description, string managerComment, bool waitAsyncOperations, bool waitAsyncOperationsSpecified, object userState) {
            if ((this.SubmitAndAcceptRegRequestOperationCompleted == null)) {
                this.SubmitAndAcceptRegRequestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSubmitAndAcceptRegRequestOperationCompleted);
            }
            this.InvokeAsync("SubmitAndAcceptRegRequest", new object[] {
                        folderId,
                        rawSignedRegRequest,
                        notificationEmail,
                        keyPhrase,
                        description,
                        managerComment,
                        waitAsyncOperations,
                        waitAsyncOperationsSpecified}, this.SubmitAndAcceptRegRequestOperationCompleted, userState);
        }
        
        private void OnSubmitAndAcceptRegRequestOperationCompleted(object arg) {
            if ((this.SubmitAndAcceptRegRequestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SubmitAndAcceptRegRequestCompleted(this, new SubmitAndAcceptRegRequestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cryptopro.ru/pki/registration/service/2010/03/RegAuthLegacyContract/SubmitAndAc" +
            "ceptRegChangeRequest", RequestNamespace="http://cryptopro.ru/pki/registration/service/2010/03", ResponseNamespace="http://cryptopro.ru/pki/registration/service/2010/03", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SubmitAndAcceptRegChangeRequest([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string userId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string rawSignedRegRequest, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string managerComment) {
            object[] results = this.Invoke("SubmitAndAcceptRegChangeRequest", new object[] {
                        userId,
                        rawSignedRegRequest,
                        managerComment});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void SubmitAndAcceptRegChangeRequestAsync(string userId, string rawSignedRegRequest, string managerComment) {
            this.SubmitAndAcceptRegChangeRequestAsync(userId, rawSignedRegRequest, managerComment, null);
        }
        
        /// <remarks/>
        public void SubmitAndAcceptRegChangeRequestAsync(string userId, string rawSignedRegRequest, string managerComment, object userState) {
            if ((this.SubmitAndAcceptRegChangeRequestOperationCompleted == null)) {
                this.SubmitAndAcceptRegChangeRequestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSubmitAndAcceptRegChangeRequestOperationCompleted);
            }
            this.InvokeAsync("SubmitAndAcceptRegChangeRequest", new object[] {
                        userId,
                        rawSignedRegRequest,
                        managerComment}, this.SubmitAndAcceptRegChangeRequestOperationCompleted, userState);
        }
        
        private void OnSubmitAndAcceptRegChangeRequestOperationCompleted(object arg) {
            if ((this.SubmitAndAcceptRegChangeRequestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SubmitAndAcceptRegChangeRequestCompleted(this, new SubmitAndAcceptRegChangeRequestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cryptopro.ru/pki/registration/service/2010/03/RegAuthLegacyContract/DenyRegRequ" +
            "est", RequestNamespace="http://cryptopro.ru/pki/registration/service/2010/03", ResponseNamespace="http://cryptopro.ru/pki/registration/service/2010/03", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DenyRegRequest([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string regRequestId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string managerComment) {
            this.Invoke("DenyRegRequest", new object[] {
                        regRequestId,
                        managerComment});
        }
        
        /// <remarks/>
        public void DenyRegRequestAsync(string regRequestId, string managerComment) {
            this.DenyRegRequestAsync(regRequestId, managerComment, null);
        }
        
        /// <remarks/>
        public void DenyRegRequestAsync(string regRequestId, string managerComment, object userState) {
            if ((this.DenyRegRequestOperationCompleted == null)) {
                this.DenyRegRequestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDenyRegRequestOperationCompleted);
            }
            this.InvokeAsync("DenyRegRequest", new object[] {
                        regRequestId,
                        managerComment}, this.DenyRegRequestOperationCompleted, userState);
        }
        
        private void OnDenyRegRequestOperationCompleted(object arg) {
            if ((this.DenyRegRequestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DenyRegRequestCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cryptopro.ru/pki/registration/service/2010/03/RegAuthLegacyContract/ProcessRegR" +
            "equest", RequestNamespace="http://cryptopro.ru/pki/registration/service/2010/03", ResponseNamespace="http://cryptopro.ru/pki/registration/service/2010/03", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ProcessRegRequest([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string regRequestId, bool waitAsyncOperations, [System.Xml.Serialization.XmlIgnoreAttribute()] bool waitAsyncOperationsSpecified) {
            this.Invoke("ProcessRegRequest", new object[] {
                        regRequestId,
                        waitAsyncOperations,
                        waitAsyncOperationsSpecified});
        }
        
        /// <remarks/>
        public void ProcessRegRequestAsync(string regRequestId, bool waitAsyncOperations, bool waitAsyncOperationsSpecified) {
            this.ProcessRegRequestAsync(regRequestId, waitAsyncOperations, waitAsyncOperationsSpecified, null);
        }
        
        /// <remarks/>
        public void ProcessRegRequestAsync(string regRequestId, bool waitAsyncOperations, bool waitAsyncOperationsSpecified, object userState) {
            if ((this.ProcessRegRequestOperationCompleted == null)) {
                this.ProcessRegRequestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProcessRegRequestOperationCompleted);
            }
            this.InvokeAsync("ProcessRegRequest", new object[] {
                        regRequestId,
                        waitAsyncOperations,
                        waitAsyncOperationsSpecified}, this.ProcessRegRequestOperationCompleted, userState);
        }
        
        private void OnProcessRegRequestOperationCompleted(object arg) {
            if ((this.ProcessRegRequestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ProcessRegRequestCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cryptopro.ru/pki/registration/service/2010/03/RegAuthLegacyContract/GetRegRequ" +
            "estRecord", RequestNamespace="http://cryptopro.ru/pki/registration/service/2010/03", ResponseNamespace="http://cryptopro.ru/pki/registration/service/2010/03", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetRegRequestRecord([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string regRequestId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string selectColumns) {
            object[] results = this.Invoke("GetRegRequestRecord", new object[] {
                        regRequestId,
                        selectColumns});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetRegRequestRecordAsync(string regRequestId, string selectColumns) {
            this.GetRegRequestRecordAsync(regRequestId, selectColumns, null);
        }
        
        /// <remarks/>
        public void GetRegRequestRecordAsync(string regRequestId, string selectColumns, object userState) {
            if ((this.GetRegRequestRecordOperationCompleted == null)) {
                this.GetRegRequestRecordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRegRequestRecordOperationCompleted);
            }
            this.InvokeAsync("GetRegRequestRecord", new object[] {
                        regRequestId,
                        selectColumns}, this.GetRegRequestRecordOperationCompleted, userState);
        }
        
        private void OnGetRegRequestRecordOperationCompleted(object arg) {
            if ((this.GetRegRequestRecordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetRegRequestRecordCompleted(this, new GetRegRequestRecordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cryptopro.ru/pki/registration/service/2010/03/RegAuthLegacyContract/GetRegRequ" +
            "estRecordList", RequestNamespace="http://cryptopro.ru/pki/registration/service/2010/03", ResponseNamespace="http://cryptopro.ru/pki/registration/service/2010/03", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetRegRequestRecordList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string folderId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string regRequestStatus, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sortColumn, bool ascending, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ascendingSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string filterColumn, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] object filterValue, int filterOperator, [System.Xml.Serialization.XmlIgnoreAttribute()] bool filterOperatorSpecified, int startNumber, [System.Xml.Serialization.XmlIgnoreAttribute()] bool startNumberSpecified, int count, [System.Xml.Serialization.XmlIgnoreAttribute()] bool countSpecified, bool fetchTotalRowCount, [System.Xml.Serialization.XmlIgnoreAttribute()] bool fetchTotalRowCountSpecified, out int resultCount, [System.Xml.Serialization.XmlIgnoreAttribute()] out bool resultCountSpecified, out int totalRowCount, [System.Xml.Serialization.XmlIgnoreAttribute()] out bool totalRowCountSpecified) {
            object[] results = this.Invoke("GetRegRequestRecordList", new object[] {
                        folderId,
                        regRequestStatus,
                        sortColumn,
                        ascending,
                        ascendingSpecified,
                        filterColumn,
                        filterValue,
                        filterOperator,
                        filterOperatorSpecified,
                        startNumber,
                        startNumberSpecified,
                        count,
                        countSpecified,
                        fetchTotalRowCount,
                        fetchTotalRowCountSpecified});
            resultCount = ((int)(results[1]));
            resultCountSpecified = ((bool)(results[2]));
            totalRowCount = ((int)(results[3]));
            totalRowCountSpecified = ((bool)(results[4]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetRegRequestRecordListAsync(string folderId, string regRequestStatus, string sortColumn, bool ascending, bool ascendingSpecified, string filterColumn, object filterValue, int filterOperator, bool filterOperatorSpecified, int startNumber, bool startNumberSpecified, int count, bool countSpecified, bool fetchTotalRowCount, bool fetchTotalRowCountSpecified) {
            this.GetRegRequestRecordListAsync(folderId, regRequestStatus, sortColumn, ascending, ascendingSpecified, filterColumn, filterValue, filterOperator, filterOperatorSpecified, startNumber, startNumberSpecified, count, countSpecified, fetchTotalRowCount, fetchTotalRowCountSpecified, null);
        }
        
        /// <remarks/>
        public void GetRegRequestRecordListAsync(string folderId, string regRequestStatus, string sortColumn, bool ascending, bool ascendingSpecified, string filterColumn, object filterValue, int filterOperator, bool filterOperatorSpecified, int startNumber, bool startNumberSpecified, int count, bool countSpecified, bool fetchTotalRowCount, bool fetchTotalRowCountSpecified, object userState) {
            if ((this.GetRegRequestRecordListOperationCompleted == null)) {
                this.GetRegRequestRecordListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRegRequestRecordListOperationCompleted);
            }
            this.InvokeAsync("GetRegRequestRecordList", new object[] {
                        folderId,
                        regRequestStatus,
                        sortColumn,
                        ascending,
                        ascendingSpecified,
                        filterColumn,
                        filterValue,
                        filterOperator,
                        filterOperatorSpecified,
                        startNumber,
                        startNumberSpecified,
                        count,
                        countSpecified,
                        fetchTotalRowCount,
                        fetchTotalRowCountSpecified}, this.GetRegRequestRecordListOperationCompleted, userState);
        }
        
        private void OnGetRegRequestRecordListOperationCompleted(object arg) {
            if ((this.GetRegRequestRecordListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetRegRequestRecordListCompleted(this, new GetRegRequestRecordListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cryptopro.ru/pki/registration/service/2010/03/RegAuthLegacyContract/MoveRegRe" +
            "quest", RequestNamespace="http://cryptopro.ru/pki/registration/service/2010/03", ResponseNamespace="http://cryptopro.ru/pki/registration/service/2010/03", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void MoveRegRequest([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string regRequestId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string folderId) {
            this.Invoke("MoveRegRequest", new object[] {
                        regRequestId,
                        folderId});
        }
        
        /// <remarks/>
        public void MoveRegRequestAsync(string regRequestId, string folderId) {
            this.MoveRegRequestAsync(regRequestId, folderId, null);
        }
        
        /// <remarks/>
        public void MoveRegRequestAsync(string regRequestId, string folderId, object userState) {
            if ((this.MoveRegRequestOperationCompleted == null)) {
                this.MoveRegRequestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMoveRegRequestOperationCompleted);
            }
            this.InvokeAsync("MoveRegRequest", new object[] {
                        regRequestId,
                        folderId}, this.MoveRegRequestOperationCompleted, userState);
        }
        
        private void OnMoveRegRequestOperationCompleted(object arg) {
            if ((this.MoveRegRequestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MoveRegRequestCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cryptopro.ru/pki/registration/service/2010/03/RegAuthLegacyContract/GetUserRe" +
            "cord", RequestNamespace="http://cryptopro.ru/pki/registration/service/2010/03", ResponseNamespace="http://cryptopro.ru/pki/registration/service/2010/03", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetUserRecord([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string userId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string selectColumns) {
            object[] results = this.Invoke("GetUserRecord", new object[] {
                        userId,
                        selectColumns});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetUserRecordAsync(string userId, string selectColumns) {
            this.GetUserRecordAsync(userId, selectColumns, null);
        }
        
        /// <remarks/>
        public void GetUserRecordAsync(string userId, string selectColumns, object userState) {
            if ((this.GetUserRecordOperationCompleted == null)) {
                this.GetUserRecordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserRecordOperationCompleted);
            }
            this.InvokeAsync("GetUserRecord", new object[] {
                        userId,
                        selectColumns}, this.GetUserRecordOperationCompleted, userState);
        }
        
        private void OnGetUserRecordOperationCompleted(object arg) {
            if ((this.GetUserRecordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserRecordCompleted(this, new GetUserRecordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cryptopro.ru/pki/registration/service/2010/03/RegAuthLegacyContract/SetUserPr" +
            "operty", RequestNamespace="http://cryptopro.ru/pki/registration/service/2010/03", ResponseNamespace="http://cryptopro.ru/pki/registration/service/2010/03", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SetUserProperty([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string userId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string propertyName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string propertyValue) {
            this.Invoke("SetUserProperty", new object[] {
                        userId,
                        propertyName,
                        propertyValue});
        }
        
        /// <remarks/>
        public void SetUserPropertyAsync(string userId, string propertyName, string propertyValue) {
            this.SetUserPropertyAsync(userId, propertyName, propertyValue, null);
        }
        
        /// <remarks/>
        public void SetUserPropertyAsync(string userId, string propertyName, string propertyValue, object userState) {
            if ((this.SetUserPropertyOperationCompleted == null)) {
                this.SetUserPropertyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetUserPropertyOperationCompleted);
            }
            this.InvokeAsync("SetUserProperty", new object[] {
                        userId,
                        propertyName,
                        propertyValue}, this.SetUserPropertyOperationCompleted, userState);
        }
        
        private void OnSetUserPropertyOperationCompleted(object arg) {
            if ((this.SetUserPropertyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetUserPropertyCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cryptopro.ru/pki/registration/service/2010/03/RegAuthLegacyContract/GetUserRe" +
            "cordList", RequestNamespace="http://cryptopro.ru/pki/registration/service/2010/03", ResponseNamespace="http://cryptopro.ru/pki/registration/service/2010/03", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetUserRecordList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string folderId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string userStatus, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sortColumn, bool ascending, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ascendingSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string filterColumn, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] object filterValue, int filterOperator, [System.Xml.Serialization.XmlIgnoreAttribute()] bool filterOperatorSpecified, int startNumber, [System.Xml.Serialization.XmlIgnoreAttribute()] bool startNumberSpecified, int count, [System.Xml.Serialization.XmlIgnoreAttribute()] bool countSpecified, bool fetchTotalRowCount, [System.Xml.Serialization.XmlIgnoreAttribute()] bool fetchTotalRowCountSpecified, out int resultCount, [System.Xml.Serialization.XmlIgnoreAttribute()] out bool resultCountSpecified, out int totalRowCount, [System.Xml.Serialization.XmlIgnoreAttribute()] out bool totalRowCountSpecified) {
            object[] results = this.Invoke("GetUserRecordList", new object[] {
                        folderId,
                        userStatus,
                        sortColumn,
                        ascending,
                        ascendingSpecified,
                        filterColumn,
                        filterValue,
                        filterOperator,
                        filterOperatorSpecified,
                        startNumber,
                        startNumberSpecified,
                        count,
                        countSpecified,
                        fetchTotalRowCount,
                        fetchTotalRowCountSpecified});
            resultCount = ((int)(results[1]));
            resultCountSpecified = ((bool)(results[2]));
            totalRowCount = ((int)(results[3]));
            totalRowCountSpecified = ((bool)(results[4]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public string GetUserRecordList(string folderId, string userStatus, string sortColumn, bool ascending, bool ascendingSpecified, string filterColumn, object filterValue, IdentityMatchingType identityMatchingType, bool identityMatchingTypeSpecified, int filterOperator, bool filterOperatorSpecified, int startNumber, bool startNumberSpecified, int count, bool countSpecified, bool fetchTotalRowCount, bool fetchTotalRowCountSpecified, out int resultCount, out bool resultCountSpecified, out int totalRowCount, out bool totalRowCountSpecified) {
            // A proxy maps each message once, so the form with identityMatchingType is sent by a
            // proxy of its own, with this one's address, certificates and timeout.
            RegAuthLegacyIdentityMatchingClient identityMatchingClient = new RegAuthLegacyIdentityMatchingClient();
            identityMatchingClient.Url = this.Url;
            identityMatchingClient.ClientCertificates.AddRange(this.ClientCertificates);
            identityMatchingClient.Timeout = this.Timeout;
            return identityMatchingClient.GetUserRecordList(folderId, userStatus, sortColumn, ascending, ascendingSpecified, filterColumn, filterValue, identityMatchingType, identityMatchingTypeSpecified, filterOperator, filterOperatorSpecified, startNumber, startNumberSpecified, count, countSpecified, fetchTotalRowCount, fetchTotalRowCountSpecified, out resultCount, out resultCountSpecified, out totalRowCount, out totalRowCountSpecified);
        }
        
        /// <remarks/>
        public void GetUserRecordListAsync(string folderId, string userStatus, string sortColumn, bool ascending, bool ascendingSpecified, string filterColumn, object filterValue, int filterOperator, bool filterOperatorSpecified, int startNumber, bool startNumberSpecified, int count, bool countSpecified, bool fetchTotalRowCount, bool fetchTotalRowCountSpecified) {
            this.GetUserRecordListAsync(folderId, userStatus, sortColumn, ascending, ascendingSpecified, filterColumn, filterValue, filterOperator, filterOperatorSpecified, startNumber, startNumberSpecified, count, countSpecified, fetchTotalRowCount, fetchTotalRowCountSpecified, null);
        }
        
        /// <remarks/>
        public void GetUserRecordListAsync(string folderId, string userStatus, string sortColumn, bool ascending, bool ascendingSpecified, string filterColumn, object filterValue, int filterOperator, bool filterOperatorSpecified, int startNumber, bool startNumberSpecified, int count, bool countSpecified, bool fetchTotalRowCount, bool fetchTotalRowCountSpecified, object userState) {
            if ((this.GetUserRecordListOperationCompleted == null)) {
                this.GetUserRecordListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserRecordListOperationCompleted);
            }
            this.InvokeAsync("GetUserRecordList", new object[] {
                        folderId,
                        userStatus,
                        sortColumn,
                        ascending,
                        ascendingSpecified,
                        filterColumn,
                        filterValue,
                        filterOperator,
                        filterOperatorSpecified,
                        startNumber,
                        startNumberSpecified,
                        count,
                        countSpecified,
                        fetchTotalRowCount,
                        fetchTotalRowCountSpecified}, this.GetUserRecordListOperationCompleted, userState);
        }
        
        private void OnGetUserRecordListOperationCompleted(object arg) {
            if ((this.GetUserRecordListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserRecordListCompleted(this, new GetUserRecordListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cryptopro.ru/pki/registration/service/2010/03/RegAuthLegacyContract/GetUserId" +
            "ByCertificate", RequestNamespace="http://cryptopro.ru/pki/registration/service/2010/03", ResponseNamespace="http://cryptopro.ru/pki/registration/service/2010/03", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetUserIdByCertificate([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string rawCertificate) {
            object[] results = this.Invoke("GetUserIdByCertificate", new object[] {
                        rawCertificate});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetUserIdByCertificateAsync(string rawCertificate) {
            this.GetUserIdByCertificateAsync(rawCertificate, null);
        }
        
        /// <remarks/>
        public void GetUserIdByCertificateAsync(string rawCertificate, object userState) {
            if ((this.GetUserIdByCertificateOperationCompleted == null)) {
                this.GetUserIdByCertificateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserIdByCertificateOperationCompleted);
            }
            this.InvokeAsync("GetUserIdByCertificate", new object[] {
                        rawCertificate}, this.GetUserIdByCertificateOperationCompleted, userState);
        }
        
        private void OnGetUserIdByCertificateOperationCompleted(object arg) {
            if ((this.GetUserIdByCertificateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserIdByCertificateCompleted(this, new GetUserIdByCertificateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cryptopro.ru/pki/registration/service/2010/03/RegAuthLegacyContract/GetUserRe" +
            "cordByRegRequestId", RequestNamespace="http://cryptopro.ru/pki/registration/service/2010/03", ResponseNamespace="http://cryptopro.ru/pki/registration/service/2010/03", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetUserRecordByRegRequestId([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string regRequestId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string selectColumns) {
            object[] results = this.Invoke("GetUserRecordByRegRequestId", new object[] {
                        regRequestId,
                        selectColumns});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetUserRecordByRegRequestIdAsync(string regRequestId, string selectColumns) {
            this.GetUserRecordByRegRequestIdAsync(regRequestId, selectColumns, null);
        }
        
        /// <remarks/>
        public void GetUserRecordByRegRequestIdAsync(string regRequestId, string selectColumns, object userState) {
            if ((this.GetUserRecordByRegRequestIdOperationCompleted == null)) {
                this.GetUserRecordByRegRequestIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserRecordByRegRequestIdOperationCompleted);
            }
            this.InvokeAsync("GetUserRecordByRegRequestId", new object[] {
                        regRequestId,
                        selectColumns}, this.GetUserRecordByRegRequestIdOperationCompleted, userState);
        }
        
        private void OnGetUserRecordByRegRequestIdOperationCompleted(object arg) {
            if ((this.GetUserRecordByRegRequestIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserRecordByRegRequestIdCompleted(this, new GetUserRecordByRegRequestIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cryptopro.ru/pki/registration/service/2010/03/RegAuthLegacyContract/ActivateUs" +
            "er", RequestNamespace="http://cryptopro.ru/pki/registration/service/2010/03", ResponseNamespace="http://cryptopro.ru/pki/registration/service/2010/03", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ActivateUser([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string userId, bool waitAsyncOperations, [System.Xml.Serialization.XmlIgnoreAttribute()] bool waitAsyncOperationsSpecified) {
            this.Invoke("ActivateUser", new object[] {
                        userId,
                        waitAsyncOperations,
                        waitAsyncOperationsSpecified});
        }
        
        /// <remarks/>
        public void ActivateUserAsync(string userId, bool waitAsyncOperations, bool waitAsyncOperationsSpecified) {
            this.ActivateUserAsync(userId, waitAsyncOperations, waitAsyncOperationsSpecified, null);
        }
        
        /// <remarks/>
        public void ActivateUserAsync(string userId, bool waitAsyncOperations, bool waitAsyncOperationsSpecified, object userState) {
            if ((this.ActivateUserOperationCompleted == null)) {
                this.ActivateUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActivateUserOperationCompleted);
            }
            this.InvokeAsync("ActivateUser", new object[] {
                        userId,
                        waitAsyncOperations,
                        waitAsyncOperationsSpecified}, this.ActivateUserOperationCompleted, userState);
        }
        
        private void OnActivateUserOperationCompleted(object arg) {
            if ((this.ActivateUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActivateUserCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cryptopro.ru/pki/registration/service/2010/03/RegAuthLegacyContract/DeactivateU" +
            "ser", RequestNamespace="http://cryptopro.ru/pki/registration/service/2010/03", ResponseNamespace="http://cryptopro.ru/pki/registration/service/2010/03", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeactivateUser([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string userId, bool waitAsyncOperations, [System.Xml.Serialization.XmlIgnoreAttribute()] bool waitAsyncOperationsSpecified) {
            this.Invoke("DeactivateUser", new object[] {
                        userId,
                        waitAsyncOperations,
                        waitAsyncOperationsSpecified});
        }
        
        /// <remarks/>
        public void DeactivateUserAsync(string userId, bool waitAsyncOperations, bool waitAsyncOperationsSpecified) {
            this.DeactivateUserAsync(userId, waitAsyncOperations, waitAsyncOperationsSpecified, null);
        }
        
        /// <remarks/>
        public void DeactivateUserAsync(string userId, bool waitAsyncOperations, bool waitAsyncOperationsSpecified, object userState) {
            if ((this.DeactivateUserOperationCompleted == null)) {
                this.DeactivateUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeactivateUserOperationCompleted);
            }
            this.InvokeAsync("DeactivateUser", new object[] {
                        userId,
                        waitAsyncOperations,
                        waitAsyncOperationsSpecified}, this.DeactivateUserOperationCompleted, userState);
        }
        
        private void OnDeactivateUserOperationCompleted(object arg) {
            if ((this.DeactivateUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeactivateUserCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cryptopro.ru/pki/registration/service/2010/03/RegAuthLegacyContract/MoveUse" +
            "r", RequestNamespace="http://cryptopro.ru/pki/registration/service/2010/03", ResponseNamespace="http://cryptopro.ru/pki/registration/service/2010/03", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void MoveUser([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string userId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string folderId) {
            this.Invoke("MoveUser", new object[] {
                        userId,
                        folderId});
        }
        
        /// <remarks/>
        public void MoveUserAsync(string userId, string folderId) {
            this.MoveUserAsync(userId, folderId, null);
        }
        
        /// <remarks/>
        public void MoveUserAsync(string userId, string folderId, object userState) {
            if ((this.MoveUserOperationCompleted == null)) {
                this.MoveUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMoveUserOperationCompleted);
            }
            this.InvokeAsync("MoveUser", new object[] {
                        userId,
                        folderId}, this.MoveUserOperationCompleted, userState);
        }
        
        private void OnMoveUserOperationCompleted(object arg) {
            if ((this.MoveUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MoveUserCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cryptopro.ru/pki/registration/service/2010/03/RegAuthLegacyContract/CreateTokenF" +
            "orUser", RequestNamespace="http://cryptopro.ru/pki/registration/service/2010/03", ResponseNamespace="http://cryptopro.ru/pki/registration/service/2010/03", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreateTokenForUser([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string userId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] ref string webLogin, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] ref string webPassword) {
            object[] results = this.Invoke("CreateTokenForUser", new object[] {
                        userId,
                        webLogin,
                        webPassword});
            webLogin = ((string)(results[0]));
            webPassword = ((string)(results[1]));
        }
        
        /// <remarks/>
        public void CreateTokenForUserAsync(string userId, string webLogin, string webPassword) {
            this.CreateTokenForUserAsync(userId, webLogin, webPassword, null);
        }
        
        /// <remarks/>
        public void CreateTokenForUserAsync(string userId, string webLogin, string webPassword, object userState) {
            if ((this.CreateTokenForUserOperationCompleted == null)) {
                this.CreateTokenForUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateTokenForUserOperationCompleted);
            }
            this.InvokeAsync("CreateTokenForUser", new object[] {
                        userId,
                        webLogin,
                        webPassword}, this.CreateTokenForUserOperationCompleted, userState);
        }
        
        private void OnCreateTokenForUserOperationCompleted(object arg) {
            if ((this.CreateTokenForUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateTokenForUserCompleted(this, new CreateTokenForUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cryptopro.ru/pki/registration/service/2010/03/RegAuthLegacyContract/SubmitCertR" +
            "equest", RequestNamespace="http://cryptopro.ru/pki/registration/service/2010/03", ResponseNamespace="http://cryptopro.ru/pki/registration/service/2010/03", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SubmitCertRequest([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string userId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string rawCertRequest, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string userComment, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string authority) {
            object[] results = this.Invoke("SubmitCertRequest", new object[] {
                        userId,
                        rawCertRequest,
                        userComment,
                        authority});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void SubmitCertRequestAsync(string userId, string rawCertRequest, string userComment, string authority) {
            this.SubmitCertRequestAsync(userId, rawCertRequest, userComment, authority, null);
        }
        
        /// <remarks/>
        public void SubmitCertRequestAsync(string userId, string rawCertRequest, string userComment, string authority, object userState) {
            if ((this.SubmitCertRequestOperationCompleted == null)) {
                this.SubmitCertRequestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSubmitCertRequestOperationCompleted);
            }
            this.InvokeAsync("SubmitCertRequest", new object[] {
                        userId,
                        rawCertRequest,
                        userComment,
                        authority}, this.SubmitCertRequestOperationCompleted, userState);
        }
        
        private void OnSubmitCertRequestOperationCompleted(object arg) {
            if ((this.SubmitCertRequestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SubmitCertRequestCompleted(this, new SubmitCertRequestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cryptopro.ru/pki/registration/service/2010/03/RegAuthLegacyContract/AcceptCert" +
            "Request", RequestNamespace="http://cryptopro.ru/pki/registration/service/2010/03", ResponseNamespace="http://cryptopro.ru/pki/registration/service/2010/03", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AcceptCertRequest([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string certRequestId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string rawSignedCertRequest, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string managerComment, bool waitAsyncOperations, [System.Xml.Serialization.XmlIgnoreAttribute()] bool waitAsyncOperationsSpecified) {
            this.Invoke("AcceptCertRequest", new object[] {
                        certRequestId,
                        rawSignedCertRequest,
                        managerComment,
                        waitAsyncOperations,
                        waitAsyncOperationsSpecified});
        }
        
        /// <remarks/>
        public void AcceptCertRequestAsync(string certRequestId, string rawSignedCertRequest, string managerComment, bool waitAsyncOperations, bool waitAsyncOperationsSpecified) {
            this.AcceptCertRequestAsync(certRequestId, rawSignedCertRequest, managerComment, waitAsyncOperations, waitAsyncOperationsSpecified, null);
        }
        
        /// <remarks/>
        public void AcceptCertRequestAsync(string certRequestId, string rawSignedCertRequest, string managerComment, bool waitAsyncOperations, bool waitAsyncOperationsSpecified, object userState) {
            if ((this.AcceptCertRequestOperationCompleted == null)) {
                this.AcceptCertRequestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAcceptCertRequestOperationCompleted);
            }
            this.InvokeAsync("AcceptCertRequest", new object[] {
                        certRequestId,
                        rawSignedCertRequest,
                        managerComment,
                        waitAsyncOperations,
                        waitAsyncOperationsSpecified}, this.AcceptCertRequestOperationCompleted, userState);
        }
        
        private void OnAcceptCertRequestOperationCompleted(object arg) {
            if ((this.AcceptCertRequestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AcceptCertRequestCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cryptopro.ru/pki/registration/service/2010/03/RegAuthLegacyContract/SubmitAndAcc" +
            "eptCertRequest", RequestNamespace="http://cryptopro.ru/pki/registration/service/2010/03", ResponseNamespace="http://cryptopro.ru/pki/registration/service/2010/03", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SubmitAndAcceptCertRequest([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string userId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string rawSignedCertRequest, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string managerComment, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string authority, bool waitAsyncOperations, [System.Xml.Serialization.XmlIgnoreAttribute()] bool waitAsyncOperationsSpecified) {
            object[] results = this.Invoke("SubmitAndAcceptCertRequest", new object[] {
                        userId,
                        rawSignedCertRequest,
                        managerComment,
                        authority,
                        waitAsyncOperations,
                        waitAsyncOperationsSpecified});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void SubmitAndAcceptCertRequestAsync(string userId, string rawSignedCertRequest, string managerComment, string authority, bool waitAsyncOperations, bool waitAsyncOperationsSpecified) {
            this.SubmitAndAcceptCertRequestAsync(userId, rawSignedCertRequest, managerComment, authority, waitAsyncOperations, waitAsyncOperationsSpecified, null);
        }
        
        /// <remarks/>
        public void SubmitAndAcceptCertRequestAsync(string userId, string rawSignedCertRequest, string managerComment, string authority, bool waitAsyncOperations, bool waitAsyncOperationsSpecified, object userState) {
            if ((this.SubmitAndAcceptCertRequestOperationCompleted == null)) {
                this.SubmitAndAcceptCertRequestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSubmitAndAcceptCertRequestOperationCompleted);
            }
            this.InvokeAsync("SubmitAndAcceptCertRequest", new object[] {
                        userId,
                        rawSignedCertRequest,
                        managerComment,
                        authority,
                        waitAsyncOperations,
                        waitAsyncOperationsSpecified}, this.SubmitAndAcceptCertRequestOperationCompleted, userState);
        }
        
        private void OnSubmitAndAcceptCertRequestOperationCompleted(object arg) {
            if ((this.SubmitAndAcceptCertRequestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SubmitAndAcceptCertRequestCompleted(this, new SubmitAndAcceptCertRequestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cryptopro.ru/pki/registration/service/2010/03/RegAuthLegacyContract/DenyCertReq" +
            "uest", RequestNamespace="http://cryptopro.ru/pki/registration/service/2010/03", ResponseNamespace="http://cryptopro.ru/pki/registration/service/2010/03", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DenyCertRequest([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string certRequestId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string managerComment) {
            this.Invoke("DenyCertRequest", new object[] {
                        certRequestId,
                        managerComment});
        }
        
        /// <remarks/>
        public void DenyCertRequestAsync(string certRequestId, string managerComment) {
            this.DenyCertRequestAsync(certRequestId, managerComment, null);
        }
        
        /// <remarks/>
        public void DenyCertRequestAsync(string certRequestId, string managerComment, object userState) {
            if ((this.DenyCertRequestOperationCompleted == null)) {
                this.DenyCertRequestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDenyCertRequestOperationCompleted);
            }
            this.InvokeAsync("DenyCertRequest", new object[] {
                        certRequestId,
                        managerComment}, this.DenyCertRequestOperationCompleted, userState);
        }
        
        private void OnDenyCertRequestOperationCompleted(object arg) {
            if ((this.DenyCertRequestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DenyCertRequestCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cryptopro.ru/pki/registration/service/2010/03/RegAuthLegacyContract/ProcessCert" +
            "Request", RequestNamespace="http://cryptopro.ru/pki/registration/service/2010/03", ResponseNamespace="http://cryptopro.ru/pki/registration/service/2010/03", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ProcessCertRequest([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string certRequestId, bool waitAsyncOperations, [System.Xml.Serialization.XmlIgnoreAttribute()] bool waitAsyncOperationsSpecified) {
            this.Invoke("ProcessCertRequest", new object[] {
                        certRequestId,
                        waitAsyncOperations,
                        waitAsyncOperationsSpecified});
        }
        
        /// <remarks/>
        public void ProcessCertRequestAsync(string certRequestId, bool waitAsyncOperations, bool waitAsyncOperationsSpecified) {
            this.ProcessCertRequestAsync(certRequestId, waitAsyncOperations, waitAsyncOperationsSpecified, null);
        }
        
        /// <remarks/>
        public void ProcessCertRequestAsync(string certRequestId, bool waitAsyncOperations, bool waitAsyncOperationsSpecified, object userState) {
            if ((this.ProcessCertRequestOperationCompleted == null)) {
                this.ProcessCertRequestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProcessCertRequestOperationCompleted);
            }
            this.InvokeAsync("ProcessCertRequest", new object[] {
                        certRequestId,
                        waitAsyncOperations,
                        waitAsyncOperationsSpecified}, this.ProcessCertRequestOperationCompleted, userState);
        }
        
        private void OnProcessCertRequestOperationCompleted(object arg) {
            if ((this.ProcessCertRequestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ProcessCertRequestCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cryptopro.ru/pki/registration/service/2010/03/RegAuthLegacyContract/ConfirmCert" +
            "Request", RequestNamespace="http://cryptopro.ru/pki/registration/service/2010/03", ResponseNamespace="http://cryptopro.ru/pki/registration/service/2010/03", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ConfirmCertRequest([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string certRequestId) {
            this.Invoke("ConfirmCertRequest", new object[] {
                        certRequestId});
        }
        
        /// <remarks/>
        public void ConfirmCertRequestAsync(string certRequestId) {
            this.ConfirmCertRequestAsync(certRequestId, null);
        }
        
        /// <remarks/>
        public void ConfirmCertRequestAsync(string certRequestId, object userState) {
            if ((this.ConfirmCertRequestOperationCompleted == null)) {
                this.ConfirmCertRequestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConfirmCertRequestOperationCompleted);
            }
            this.InvokeAsync("ConfirmCertRequest", new object[] {
                        certRequestId}, this.ConfirmCertRequestOperationCompleted, userState);
        }
        
        private void OnConfirmCertRequestOperationCompleted(object arg) {
            if ((this.ConfirmCertRequestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConfirmCertRequestCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cryptopro.ru/pki/registration/service/2010/03/RegAuthLegacyContract/GetCertRe" +
            "questRecord", RequestNamespace="http://cryptopro.ru/pki/registration/service/2010/03", ResponseNamespace="http://cryptopro.ru/pki/registration/service/2010/03", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetCertRequestRecord([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string certRequestId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string selectColumns) {
            object[] results = this.Invoke("GetCertRequestRecord", new object[] {
                        certRequestId,
                        selectColumns});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetCertRequestRecordAsync(string certRequestId, string selectColumns) {
            this.GetCertRequestRecordAsync(certRequestId, selectColumns, null);
        }
        
        /// <remarks/>
        public void GetCertRequestRecordAsync(string certRequestId, string selectColumns, object userState) {
            if ((this.GetCertRequestRecordOperationCompleted == null)) {
                this.GetCertRequestRecordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCertRequestRecordOperationCompleted);
            }
            this.InvokeAsync("GetCertRequestRecord", new object[] {
                        certRequestId,
                        selectColumns}, this.GetCertRequestRecordOperationCompleted, userState);
        }
        
        private void OnGetCertRequestRecordOperationCompleted(object arg) {
            if ((this.GetCertRequestRecordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCertRequestRecordCompleted(this, new GetCertRequestRecordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cryptopro.ru/pki/registration/service/2010/03/RegAuthLegacyContract/GetCertRe" +
            "questRecordList", RequestNamespace="http://cryptopro.ru/pki/registration/service/2010/03", ResponseNamespace="http://cryptopro.ru/pki/registration/service/2010/03", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetCertRequestRecordList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string folderId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string certRequestStatus, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sortColumn, bool ascending, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ascendingSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string filterColumn, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] object filterValue, int filterOperator, [System.Xml.Serialization.XmlIgnoreAttribute()] bool filterOperatorSpecified, int startNumber, [System.Xml.Serialization.XmlIgnoreAttribute()] bool startNumberSpecified, int count, [System.Xml.Serialization.XmlIgnoreAttribute()] bool countSpecified, bool fetchTotalRowCount, [System.Xml.Serialization.XmlIgnoreAttribute()] bool fetchTotalRowCountSpecified, out int resultCount, [System.Xml.Serialization.XmlIgnoreAttribute()] out bool resultCountSpecified, out int totalRowCount, [System.Xml.Serialization.XmlIgnoreAttribute()] out bool totalRowCountSpecified) {
            object[] results = this.Invoke("GetCertRequestRecordList", new object[] {
                        folderId,
                        certRequestStatus,
                        sortColumn,
                        ascending,
                        ascendingSpecified,
                        filterColumn,
                        filterValue,
                        filterOperator,
                        filterOperatorSpecified,
                        startNumber,
                        startNumberSpecified,
                        count,
                        countSpecified,
                        fetchTotalRowCount,
                        fetchTotalRowCountSpecified});
            resultCount = ((int)(results[1]));
            resultCountSpecified = ((bool)(results[2]));
            totalRowCount = ((int)(results[3]));
            totalRowCountSpecified = ((bool)(results[4]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetCertRequestRecordListAsync(string folderId, string certRequestStatus, string sortColumn, bool ascending, bool ascendingSpecified, string filterColumn, object filterValue, int filterOperator, bool filterOperatorSpecified, int startNumber, bool startNumberSpecified, int count, bool countSpecified, bool fetchTotalRowCount, bool fetchTotalRowCountSpecified) {
            this.GetCertRequestRecordListAsync(folderId, certRequestStatus, sortColumn, ascending, ascendingSpecified, filterColumn, filterValue, filterOperator, filterOperatorSpecified, startNumber, startNumberSpecified, count, countSpecified, fetchTotalRowCount, fetchTotalRowCountSpecified, null);
        }
        
        /// <remarks/>
        public void GetCertRequestRecordListAsync(string folderId, string certRequestStatus, string sortColumn, bool ascending, bool ascendingSpecified, string filterColumn, object filterValue, int filterOperator, bool filterOperatorSpecified, int startNumber, bool startNumberSpecified, int count, bool countSpecified, bool fetchTotalRowCount, bool fetchTotalRowCountSpecified, object userState) {
            if ((this.GetCertRequestRecordListOperationCompleted == null)) {
                this.GetCertRequestRecordListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCertRequestRecordListOperationCompleted);
            }
            this.InvokeAsync("GetCertRequestRecordList", new object[] {
                        folderId,
                        certRequestStatus,
                        sortColumn,
                        ascending,
                        ascendingSpecified,
                        filterColumn,
                        filterValue,
                        filterOperator,
                        filterOperatorSpecified,
                        startNumber,
                        startNumberSpecified,
                        count,
                        countSpecified,
                        fetchTotalRowCount,
                        fetchTotalRowCountSpecified}, this.GetCertRequestRecordListOperationCompleted, userState);
        }
        
        private void OnGetCertRequestRecordListOperationCompleted(object arg) {
            if ((this.GetCertRequestRecordListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCertRequestRecordListCompleted(this, new GetCertRequestRecordListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cryptopro.ru/pki/registration/service/2010/03/RegAuthLegacyContract/GetCertif" +
            "icateRecord", RequestNamespace="http://cryptopro.ru/pki/registration/service/2010/03", ResponseNamespace="http://cryptopro.ru/pki/registration/service/2010/03", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetCertificateRecord([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string certId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string selectColumns) {
            object[] results = this.Invoke("GetCertificateRecord", new object[] {
                        certId,
                        selectColumns});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetCertificateRecordAsync(string certId, string selectColumns) {
            this.GetCertificateRecordAsync(certId, selectColumns, null);
        }
        
        /// <remarks/>
        public void GetCertificateRecordAsync(string certId, string selectColumns, object userState) {
            if ((this.GetCertificateRecordOperationCompleted == null)) {
                this.GetCertificateRecordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCertificateRecordOperationCompleted);
            }
            this.InvokeAsync("GetCertificateRecord", new object[] {
                        certId,
                        selectColumns}, this.GetCertificateRecordOperationCompleted, userState);
        }
        
        private void OnGetCertificateRecordOperationCompleted(object arg) {
            if ((this.GetCertificateRecordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCertificateRecordCompleted(this, new GetCertificateRecordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cryptopro.ru/pki/registration/service/2010/03/RegAuthLegacyContract/GetCertif" +
            "icateRecordByCertRequestId", RequestNamespace="http://cryptopro.ru/pki/registration/service/2010/03", ResponseNamespace="http://cryptopro.ru/pki/registration/service/2010/03", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetCertificateRecordByCertRequestId([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string certRequestId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string selectColumns) {
            object[] results = this.Invoke("GetCertificateRecordByCertRequestId", new object[] {
                        certRequestId,
                        selectColumns});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetCertificateRecordByCertRequestIdAsync(string certRequestId, string selectColumns) {
            this.GetCertificateRecordByCertRequestIdAsync(certRequestId, selectColumns, null);
        }
        
        /// <remarks/>
        public void GetCertificateRecordByCertRequestIdAsync(string certRequestId, string selectColumns, object userState) {
            if ((this.GetCertificateRecordByCertRequestIdOperationCompleted == null)) {
                this.GetCertificateRecordByCertRequestIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCertificateRecordByCertRequestIdOperationCompleted);
            }
            this.InvokeAsync("GetCertificateRecordByCertRequestId", new object[] {
                        certRequestId,
                        selectColumns}, this.GetCertificateRecordByCertRequestIdOperationCompleted, userState);
        }
        
        private void OnGetCertificateRecordByCertRequestIdOperationCompleted(object arg) {
            if ((this.GetCertificateRecordByCertRequestIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCertificateRecordByCertRequestIdCompleted(this, new GetCertificateRecordByCertRequestIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cryptopro.ru/pki/registration/service/2010/03/RegAuthLegacyContract/GetCertif" +
            "icateRecordList", RequestNamespace="http://cryptopro.ru/pki/registration/service/2010/03", ResponseNamespace="http://cryptopro.ru/pki/registration/service/2010/03", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetCertificateRecordList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string folderId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string certStatus, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sortColumn, bool ascending, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ascendingSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string filterColumn, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] object filterValue, int filterOperator, [System.Xml.Serialization.XmlIgnoreAttribute()] bool filterOperatorSpecified, int startNumber, [System.Xml.Serialization.XmlIgnoreAttribute()] bool startNumberSpecified, int count, [System.Xml.Serialization.XmlIgnoreAttribute()] bool countSpecified, bool fetchTotalRowCount, [System.Xml.Serialization.XmlIgnoreAttribute()] bool fetchTotalRowCountSpecified, out int resultCount, [System.Xml.Serialization.XmlIgnoreAttribute()] out bool resultCountSpecified, out int totalRowCount, [System.Xml.Serialization.XmlIgnoreAttribute()] out bool totalRowCountSpecified) {
            object[] results = this.Invoke("GetCertificateRecordList", new object[] {
                        folderId,
                        certStatus,
                        sortColumn,
                        ascending,
                        ascendingSpecified,
                        filterColumn,
                        filterValue,
                        filterOperator,
                        filterOperatorSpecified,
                        startNumber,
                        startNumberSpecified,
                        count,
                        countSpecified,
                        fetchTotalRowCount,
                        fetchTotalRowCountSpecified});
            resultCount = ((int)(results[1]));
            resultCountSpecified = ((bool)(results[2]));
            totalRowCount = ((int)(results[3]));
            totalRowCountSpecified = ((bool)(results[4]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetCertificateRecordListAsync(string folderId, string certStatus, string sortColumn, bool ascending, bool ascendingSpecified, string filterColumn, object filterValue, int filterOperator, bool filterOperatorSpecified, int startNumber, bool startNumberSpecified, int count, bool countSpecified, bool fetchTotalRowCount, bool fetchTotalRowCountSpecified) {
            this.GetCertificateRecordListAsync(folderId, certStatus, sortColumn, ascending, ascendingSpecified, filterColumn, filterValue, filterOperator, filterOperatorSpecified, startNumber, startNumberSpecified, count, countSpecified, fetchTotalRowCount, fetchTotalRowCountSpecified, null);
        }
        
        /// <remarks/>
        public void GetCertificateRecordListAsync(string folderId, string certStatus, string sortColumn, bool ascending, bool ascendingSpecified, string filterColumn, object filterValue, int filterOperator, bool filterOperatorSpecified, int startNumber, bool startNumberSpecified, int count, bool countSpecified, bool fetchTotalRowCount, bool fetchTotalRowCountSpecified, object userState) {
            if ((this.GetCertificateRecordListOperationCompleted == null)) {
                this.GetCertificateRecordListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCertificateRecordListOperationCompleted);
            }
            this.InvokeAsync("GetCertificateRecordList", new object[] {
                        folderId,
                        certStatus,
                        sortColumn,
                        ascending,
                        ascendingSpecified,
                        filterColumn,
                        filterValue,
                        filterOperator,
                        filterOperatorSpecified,
                        startNumber,
                        startNumberSpecified,
                        count,
                        countSpecified,
                        fetchTotalRowCount,
                        fetchTotalRowCountSpecified}, this.GetCertificateRecordListOperationCompleted, userState);
        }
        
        private void OnGetCertificateRecordListOperationCompleted(object arg) {
            if ((this.GetCertificateRecordListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCertificateRecordListCompleted(this, new GetCertificateRecordListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cryptopro.ru/pki/registration/service/2010/03/RegAuthLegacyContract/SubmitRevRe" +
            "quest", RequestNamespace="http://cryptopro.ru/pki/registration/service/2010/03", ResponseNamespace="http://cryptopro.ru/pki/registration/service/2010/03", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SubmitRevRequest([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string rawRevRequest, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string userComment) {
            object[] results = this.Invoke("SubmitRevRequest", new object[] {
                        rawRevRequest,
                        userComment});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void SubmitRevRequestAsync(string rawRevRequest, string userComment) {
            this.SubmitRevRequestAsync(rawRevRequest, userComment, null);
        }
        
        /// <remarks/>
        public void SubmitRevRequestAsync(string rawRevRequest, string userComment, object userState) {
            if ((this.SubmitRevRequestOperationCompleted == null)) {
                this.SubmitRevRequestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSubmitRevRequestOperationCompleted);
            }
            this.InvokeAsync("SubmitRevRequest", new object[] {
                        rawRevRequest,
                        userComment}, this.SubmitRevRequestOperationCompleted, userState);
        }
        
        private void OnSubmitRevRequestOperationCompleted(object arg) {
            if ((this.SubmitRevRequestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SubmitRevRequestCompleted(this, new SubmitRevRequestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cryptopro.ru/pki/registration/service/2010/03/RegAuthLegacyContract/AcceptRevRe" +
            "quest", RequestNamespace="http://cryptopro.ru/pki/registration/service/2010/03", ResponseNamespace="http://cryptopro.ru/pki/registration/service/2010/03", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AcceptRevRequest([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string revRequestId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string rawSignedRevRequest, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string managerComment, bool waitAsyncOperations, [System.Xml.Serialization.XmlIgnoreAttribute()] bool waitAsyncOperationsSpecified) {
            this.Invoke("AcceptRevRequest", new object[] {
                        revRequestId,
                        rawSignedRevRequest,
                        managerComment,
                        waitAsyncOperations,
                        waitAsyncOperationsSpecified});
        }
        
        /// <remarks/>
        public void AcceptRevRequestAsync(string revRequestId, string rawSignedRevRequest, string managerComment, bool waitAsyncOperations, bool waitAsyncOperationsSpecified) {
            this.AcceptRevRequestAsync(revRequestId, rawSignedRevRequest, managerComment, waitAsyncOperations, waitAsyncOperationsSpecified, null);
        }
        
        /// <remarks/>
        public void AcceptRevRequestAsync(string revRequestId, string rawSignedRevRequest, string managerComment, bool waitAsyncOperations, bool waitAsyncOperationsSpecified, object userState) {
            if ((this.AcceptRevRequestOperationCompleted == null)) {
                this.AcceptRevRequestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAcceptRevRequestOperationCompleted);
            }
            this.InvokeAsync("AcceptRevRequest", new object[] {
                        revRequestId,
                        rawSignedRevRequest,
                        managerComment,
                        waitAsyncOperations,
                        waitAsyncOperationsSpecified}, this.AcceptRevRequestOperationCompleted, userState);
        }
        
        private void OnAcceptRevRequestOperationCompleted(object arg) {
            if ((this.AcceptRevRequestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AcceptRevRequestCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cryptopro.ru/pki/registration/service/2010/03/RegAuthLegacyContract/SubmitAndAcc" +
            "eptRevRequest", RequestNamespace="http://cryptopro.ru/pki/registration/service/2010/03", ResponseNamespace="http://cryptopro.ru/pki/registration/service/2010/03", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SubmitAndAcceptRevRequest([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string rawSignedRevRequest, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string managerComment, bool waitAsyncOperations, [System.Xml.Serialization.XmlIgnoreAttribute()] bool waitAsyncOperationsSpecified) {
            object[] results = this.Invoke("SubmitAndAcceptRevRequest", new object[] {
                        rawSignedRevRequest,
                        managerComment,
                        waitAsyncOperations,
                        waitAsyncOperationsSpecified});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void SubmitAndAcceptRevRequestAsync(string rawSignedRevRequest, string managerComment, bool waitAsyncOperations, bool waitAsyncOperationsSpecified) {
            this.SubmitAndAcceptRevRequestAsync(rawSignedRevRequest, managerComment, waitAsyncOperations, waitAsyncOperationsSpecified, null);
        }
        
        /// <remarks/>
        public void SubmitAndAcceptRevRequestAsync(string rawSignedRevRequest, string managerComment, bool waitAsyncOperations, bool waitAsyncOperationsSpecified, object userState) {
            if ((this.SubmitAndAcceptRevRequestOperationCompleted == null)) {
                this.SubmitAndAcceptRevRequestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSubmitAndAcceptRevRequestOperationCompleted);
            }
            this.InvokeAsync("SubmitAndAcceptRevRequest", new object[] {
                        rawSignedRevRequest,
                        managerComment,
                        waitAsyncOperations,
                        waitAsyncOperationsSpecified}, this.SubmitAndAcceptRevRequestOperationCompleted, userState);
        }
        
        private void OnSubmitAndAcceptRevRequestOperationCompleted(object arg) {
            if ((this.SubmitAndAcceptRevRequestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SubmitAndAcceptRevRequestCompleted(this, new SubmitAndAcceptRevRequestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cryptopro.ru/pki/registration/service/2010/03/RegAuthLegacyContract/DenyRevReq" +
            "uest", RequestNamespace="http://cryptopro.ru/pki/registration/service/2010/03", ResponseNamespace="http://cryptopro.ru/pki/registration/service/2010/03", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DenyRevRequest([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string revRequestId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string managerComment) {
            this.Invoke("DenyRevRequest", new object[] {
                        revRequestId,
                        managerComment});
        }
        
        /// <remarks/>
        public void DenyRevRequestAsync(string revRequestId, string managerComment) {
            this.DenyRevRequestAsync(revRequestId, managerComment, null);
        }
        
        /// <remarks/>
        public void DenyRevRequestAsync(string revRequestId, string managerComment, object userState) {
            if ((this.DenyRevRequestOperationCompleted == null)) {
                this.DenyRevRequestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDenyRevRequestOperationCompleted);
            }
            this.InvokeAsync("DenyRevRequest", new object[] {
                        revRequestId,
                        managerComment}, this.DenyRevRequestOperationCompleted, userState);
        }
        
        private void OnDenyRevRequestOperationCompleted(object arg) {
            if ((this.DenyRevRequestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DenyRevRequestCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cryptopro.ru/pki/registration/service/2010/03/RegAuthLegacyContract/ProcessRevR" +
            "equest", RequestNamespace="http://cryptopro.ru/pki/registration/service/2010/03", ResponseNamespace="http://cryptopro.ru/pki/registration/service/2010/03", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ProcessRevRequest([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string revRequestId, bool waitAsyncOperations, [System.Xml.Serialization.XmlIgnoreAttribute()] bool waitAsyncOperationsSpecified) {
            this.Invoke("ProcessRevRequest", new object[] {
                        revRequestId,
                        waitAsyncOperations,
                        waitAsyncOperationsSpecified});
        }
        
        /// <remarks/>
        public void ProcessRevRequestAsync(string revRequestId, bool waitAsyncOperations, bool waitAsyncOperationsSpecified) {
            this.ProcessRevRequestAsync(revRequestId, waitAsyncOperations, waitAsyncOperationsSpecified, null);
        }
        
        /// <remarks/>
        public void ProcessRevRequestAsync(string revRequestId, bool waitAsyncOperations, bool waitAsyncOperationsSpecified, object userState) {
            if ((this.ProcessRevRequestOperationCompleted == null)) {
                this.ProcessRevRequestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProcessRevRequestOperationCompleted);
            }
            this.InvokeAsync("ProcessRevRequest", new object[] {
                        revRequestId,
                        waitAsyncOperations,
                        waitAsyncOperationsSpecified}, this.ProcessRevRequestOperationCompleted, userState);
        }
        
        private void OnProcessRevRequestOperationCompleted(object arg) {
            if ((this.ProcessRevRequestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ProcessRevRequestCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cryptopro.ru/pki/registration/service/2010/03/RegAuthLegacyContract/GetRevRequ" +
            "estRecord", RequestNamespace="http://cryptopro.ru/pki/registration/service/2010/03", ResponseNamespace="http://cryptopro.ru/pki/registration/service/2010/03", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetRevRequestRecord([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string revRequestId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string selectColumns) {
            object[] results = this.Invoke("GetRevRequestRecord", new object[] {
                        revRequestId,
                        selectColumns});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetRevRequestRecordAsync(string revRequestId, string selectColumns) {
            this.GetRevRequestRecordAsync(revRequestId, selectColumns, null);
        }
        
        /// <remarks/>
        public void GetRevRequestRecordAsync(string revRequestId, string selectColumns, object userState) {
            if ((this.GetRevRequestRecordOperationCompleted == null)) {
                this.GetRevRequestRecordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRevRequestRecordOperationCompleted);
            }
            this.InvokeAsync("GetRevRequestRecord", new object[] {
                        revRequestId,
                        selectColumns}, this.GetRevRequestRecordOperationCompleted, userState);
        }
        
        private void OnGetRevRequestRecordOperationCompleted(object arg) {
            if ((this.GetRevRequestRecordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetRevRequestRecordCompleted(this, new GetRevRequestRecordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cryptopro.ru/pki/registration/service/2010/03/RegAuthLegacyContract/GetRevRequ" +
            "estRecordList", RequestNamespace="http://cryptopro.ru/pki/registration/service/2010/03", ResponseNamespace="http://cryptopro.ru/pki/registration/service/2010/03", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetRevRequestRecordList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string folderId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string revRequestStatus, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sortColumn, bool ascending, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ascendingSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string filterColumn, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] object filterValue, int filterOperator, [System.Xml.Serialization.XmlIgnoreAttribute()] bool filterOperatorSpecified, int startNumber, [System.Xml.Serialization.XmlIgnoreAttribute()] bool startNumberSpecified, int count, [System.Xml.Serialization.XmlIgnoreAttribute()] bool countSpecified, bool fetchTotalRowCount, [System.Xml.Serialization.XmlIgnoreAttribute()] bool fetchTotalRowCountSpecified, out int resultCount, [System.Xml.Serialization.XmlIgnoreAttribute()] out bool resultCountSpecified, out int totalRowCount, [System.Xml.Serialization.XmlIgnoreAttribute()] out bool totalRowCountSpecified) {
            object[] results = this.Invoke("GetRevRequestRecordList", new object[] {
                        folderId,
                        revRequestStatus,
                        sortColumn,
                        ascending,
                        ascendingSpecified,
                        filterColumn,
                        filterValue,
                        filterOperator,
                        filterOperatorSpecified,
                        startNumber,
                        startNumberSpecified,
                        count,
                        countSpecified,
                        fetchTotalRowCount,
                        fetchTotalRowCountSpecified});
            resultCount = ((int)(results[1]));
            resultCountSpecified = ((bool)(results[2]));
            totalRowCount = ((int)(results[3]));
            totalRowCountSpecified = ((bool)(results[4]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetRevRequestRecordListAsync(string folderId, string revRequestStatus, string sortColumn, bool ascending, bool ascendingSpecified, string filterColumn, object filterValue, int filterOperator, bool filterOperatorSpecified, int startNumber, bool startNumberSpecified, int count, bool countSpecified, bool fetchTotalRowCount, bool fetchTotalRowCountSpecified) {
            this.GetRevRequestRecordListAsync(folderId, revRequestStatus, sortColumn, ascending, ascendingSpecified, filterColumn, filterValue, filterOperator, filterOperatorSpecified, startNumber, startNumberSpecified, count, countSpecified, fetchTotalRowCount, fetchTotalRowCountSpecified, null);
        }
        
        /// <remarks/>
        public void GetRevRequestRecordListAsync(string folderId, string revRequestStatus, string sortColumn, bool ascending, bool ascendingSpecified, string filterColumn, object filterValue, int filterOperator, bool filterOperatorSpecified, int startNumber, bool startNumberSpecified, int count, bool countSpecified, bool fetchTotalRowCount, bool fetchTotalRowCountSpecified, object userState) {
            if ((this.GetRevRequestRecordListOperationCompleted == null)) {
                this.GetRevRequestRecordListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRevRequestRecordListOperationCompleted);
            }
            this.InvokeAsync("GetRevRequestRecordList", new object[] {
                        folderId,
                        revRequestStatus,
                        sortColumn,
                        ascending,
                        ascendingSpecified,
                        filterColumn,
                        filterValue,
                        filterOperator,
                        filterOperatorSpecified,
                        startNumber,
                        startNumberSpecified,
                        count,
                        countSpecified,
                        fetchTotalRowCount,
                        fetchTotalRowCountSpecified}, this.GetRevRequestRecordListOperationCompleted, userState);
        }
        
        private void OnGetRevRequestRecordListOperationCompleted(object arg) {
            if ((this.GetRevRequestRecordListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetRevRequestRecordListCompleted(this, new GetRevRequestRecordListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cryptopro.ru/pki/registration/service/2010/03/RegAuthLegacyContract/GetFolderRe" +
            "cordList", RequestNamespace="http://cryptopro.ru/pki/registration/service/2010/03", ResponseNamespace="http://cryptopro.ru/pki/registration/service/2010/03", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetFolderRecordList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string parentFolderId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sortColumn, bool ascending, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ascendingSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string filterColumn, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] object filterValue, int filterOperator, [System.Xml.Serialization.XmlIgnoreAttribute()] bool filterOperatorSpecified, int startNumber, [System.Xml.Serialization.XmlIgnoreAttribute()] bool startNumberSpecified, int count, [System.Xml.Serialization.XmlIgnoreAttribute()] bool countSpecified, bool fetchTotalRowCount, [System.Xml.Serialization.XmlIgnoreAttribute()] bool fetchTotalRowCountSpecified, out int resultCount, [System.Xml.Serialization.XmlIgnoreAttribute()] out bool resultCountSpecified, out int totalRowCount, [System.Xml.Serialization.XmlIgnoreAttribute()] out bool totalRowCountSpecified) {
            object[] results = this.Invoke("GetFolderRecordList", new object[] {
                        parentFolderId,
                        sortColumn,
                        ascending,
                        ascendingSpecified,
                        filterColumn,
                        filterValue,
                        filterOperator,
                        filterOperatorSpecified,
                        startNumber,
                        startNumberSpecified,
                        count,
                        countSpecified,
                        fetchTotalRowCount,
                        fetchTotalRowCountSpecified});
            resultCount = ((int)(results[1]));
            resultCountSpecified = ((bool)(results[2]));
            totalRowCount = ((int)(results[3]));
            totalRowCountSpecified = ((bool)(results[4]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetFolderRecordListAsync(string parentFolderId, string sortColumn, bool ascending, bool ascendingSpecified, string filterColumn, object filterValue, int filterOperator, bool filterOperatorSpecified, int startNumber, bool startNumberSpecified, int count, bool countSpecified, bool fetchTotalRowCount, bool fetchTotalRowCountSpecified) {
            this.GetFolderRecordListAsync(parentFolderId, sortColumn, ascending, ascendingSpecified, filterColumn, filterValue, filterOperator, filterOperatorSpecified, startNumber, startNumberSpecified, count, countSpecified, fetchTotalRowCount, fetchTotalRowCountSpecified, null);
        }
        
        /// <remarks/>
        public void GetFolderRecordListAsync(string parentFolderId, string sortColumn, bool ascending, bool ascendingSpecified, string filterColumn, object filterValue, int filterOperator, bool filterOperatorSpecified, int startNumber, bool startNumberSpecified, int count, bool countSpecified, bool fetchTotalRowCount, bool fetchTotalRowCountSpecified, object userState) {
            if ((this.GetFolderRecordListOperationCompleted == null)) {
                this.GetFolderRecordListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFolderRecordListOperationCompleted);
            }
            this.InvokeAsync("GetFolderRecordList", new object[] {
                        parentFolderId,
                        sortColumn,
                        ascending,
                        ascendingSpecified,
                        filterColumn,
                        filterValue,
                        filterOperator,
                        filterOperatorSpecified,
                        startNumber,
                        startNumberSpecified,
                        count,
                        countSpecified,
                        fetchTotalRowCount,
                        fetchTotalRowCountSpecified}, this.GetFolderRecordListOperationCompleted, userState);
        }
        
        private void OnGetFolderRecordListOperationCompleted(object arg) {
            if ((this.GetFolderRecordListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetFolderRecordListCompleted(this, new GetFolderRecordListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cryptopro.ru/pki/registration/service/2010/03/RegAuthLegacyContract/GetFolderRe" +
            "cord", RequestNamespace="http://cryptopro.ru/pki/registration/service/2010/03", ResponseNamespace="http://cryptopro.ru/pki/registration/service/2010/03", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetFolderRecord([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string folderId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string selectColumns) {
            object[] results = this.Invoke("GetFolderRecord", new object[] {
                        folderId,
                        selectColumns});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetFolderRecordAsync(string folderId, string selectColumns) {
            this.GetFolderRecordAsync(folderId, selectColumns, null);
        }
        
        /// <remarks/>
        public void GetFolderRecordAsync(string folderId, string selectColumns, object userState) {
            if ((this.GetFolderRecordOperationCompleted == null)) {
                this.GetFolderRecordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFolderRecordOperationCompleted);
            }
            this.InvokeAsync("GetFolderRecord", new object[] {
                        folderId,
                        selectColumns}, this.GetFolderRecordOperationCompleted, userState);
        }
        
        private void OnGetFolderRecordOperationCompleted(object arg) {
            if ((this.GetFolderRecordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetFolderRecordCompleted(this, new GetFolderRecordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cryptopro.ru/pki/registration/service/2010/03/RegAuthLegacyContract/GetSecGroupR" +
            "ecordList", RequestNamespace="http://cryptopro.ru/pki/registration/service/2010/03", ResponseNamespace="http://cryptopro.ru/pki/registration/service/2010/03", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetSecGroupRecordList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string folderId, bool includeBuiltin, [System.Xml.Serialization.XmlIgnoreAttribute()] bool includeBuiltinSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sortColumn, bool ascending, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ascendingSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string filterColumn, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] object filterValue, int filterOperator, [System.Xml.Serialization.XmlIgnoreAttribute()] bool filterOperatorSpecified, int startNumber, [System.Xml.Serialization.XmlIgnoreAttribute()] bool startNumberSpecified, int count, [System.Xml.Serialization.XmlIgnoreAttribute()] bool countSpecified, bool fetchTotalRowCount, [System.Xml.Serialization.XmlIgnoreAttribute()] bool fetchTotalRowCountSpecified, out int resultCount, [System.Xml.Serialization.XmlIgnoreAttribute()] out bool resultCountSpecified, out int totalRowCount, [System.Xml.Serialization.XmlIgnoreAttribute()] out bool totalRowCountSpecified) {
            object[] results = this.Invoke("GetSecGroupRecordList", new object[] {
                        folderId,
                        includeBuiltin,
                        includeBuiltinSpecified,
                        sortColumn,
                        ascending,
                        ascendingSpecified,
                        filterColumn,
                        filterValue,
                        filterOperator,
                        filterOperatorSpecified,
                        startNumber,
                        startNumberSpecified,
                        count,
                        countSpecified,
                        fetchTotalRowCount,
                        fetchTotalRowCountSpecified});
            resultCount = ((int)(results[1]));
            resultCountSpecified = ((bool)(results[2]));
            totalRowCount = ((int)(results[3]));
            totalRowCountSpecified = ((bool)(results[4]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetSecGroupRecordListAsync(string folderId, bool includeBuiltin, bool includeBuiltinSpecified, string sortColumn, bool ascending, bool ascendingSpecified, string filterColumn, object filterValue, int filterOperator, bool filterOperatorSpecified, int startNumber, bool startNumberSpecified, int count, bool countSpecified, bool fetchTotalRowCount, bool fetchTotalRowCountSpecified) {
            this.GetSecGroupRecordListAsync(folderId, includeBuiltin, includeBuiltinSpecified, sortColumn, ascending, ascendingSpecified, filterColumn, filterValue, filterOperator, filterOperatorSpecified, startNumber, startNumberSpecified, count, countSpecified, fetchTotalRowCount, fetchTotalRowCountSpecified, null);
        }
        
        /// <remarks/>
        public void GetSecGroupRecordListAsync(string folderId, bool includeBuiltin, bool includeBuiltinSpecified, string sortColumn, bool ascending, bool ascendingSpecified, string filterColumn, object filterValue, int filterOperator, bool filterOperatorSpecified, int startNumber, bool startNumberSpecified, int count, bool countSpecified, bool fetchTotalRowCount, bool fetchTotalRowCountSpecified, object userState) {
            if ((this.GetSecGroupRecordListOperationCompleted == null)) {
                this.GetSecGroupRecordListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSecGroupRecordListOperationCompleted);
            }
            this.InvokeAsync("GetSecGroupRecordList", new object[] {
                        folderId,
                        includeBuiltin,
                        includeBuiltinSpecified,
                        sortColumn,
                        ascending,
                        ascendingSpecified,
                        filterColumn,
                        filterValue,
                        filterOperator,
                        filterOperatorSpecified,
                        startNumber,
                        startNumberSpecified,
                        count,
                        countSpecified,
                        fetchTotalRowCount,
                        fetchTotalRowCountSpecified}, this.GetSecGroupRecordListOperationCompleted, userState);
        }
        
        private void OnGetSecGroupRecordListOperationCompleted(object arg) {
            if ((this.GetSecGroupRecordListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSecGroupRecordListCompleted(this, new GetSecGroupRecordListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cryptopro.ru/pki/registration/service/2010/03/RegAuthLegacyContract/GetSecGroupR" +
            "ecord", RequestNamespace="http://cryptopro.ru/pki/registration/service/2010/03", ResponseNamespace="http://cryptopro.ru/pki/registration/service/2010/03", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetSecGroupRecord([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string groupId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string selectColumns) {
            object[] results = this.Invoke("GetSecGroupRecord", new object[] {
                        groupId,
                        selectColumns});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetSecGroupRecordAsync(string groupId, string selectColumns) {
            this.GetSecGroupRecordAsync(groupId, selectColumns, null);
        }
        
        /// <remarks/>
        public void GetSecGroupRecordAsync(string groupId, string selectColumns, object userState) {
            if ((this.GetSecGroupRecordOperationCompleted == null)) {
                this.GetSecGroupRecordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSecGroupRecordOperationCompleted);
            }
            this.InvokeAsync("GetSecGroupRecord", new object[] {
                        groupId,
                        selectColumns}, this.GetSecGroupRecordOperationCompleted, userState);
        }
        
        private void OnGetSecGroupRecordOperationCompleted(object arg) {
            if ((this.GetSecGroupRecordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSecGroupRecordCompleted(this, new GetSecGroupRecordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cryptopro.ru/pki/registration/service/2010/03/RegAuthLegacyContract/GetUserSecG" +
            "roupList", RequestNamespace="http://cryptopro.ru/pki/registration/service/2010/03", ResponseNamespace="http://cryptopro.ru/pki/registration/service/2010/03", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetUserSecGroupList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string userId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sortColumn, bool ascending, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ascendingSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string filterColumn, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] object filterValue, int filterOperator, [System.Xml.Serialization.XmlIgnoreAttribute()] bool filterOperatorSpecified, int startNumber, [System.Xml.Serialization.XmlIgnoreAttribute()] bool startNumberSpecified, int count, [System.Xml.Serialization.XmlIgnoreAttribute()] bool countSpecified, bool fetchTotalRowCount, [System.Xml.Serialization.XmlIgnoreAttribute()] bool fetchTotalRowCountSpecified, out int resultCount, [System.Xml.Serialization.XmlIgnoreAttribute()] out bool resultCountSpecified, out int totalRowCount, [System.Xml.Serialization.XmlIgnoreAttribute()] out bool totalRowCountSpecified) {
            object[] results = this.Invoke("GetUserSecGroupList", new object[] {
                        userId,
                        sortColumn,
                        ascending,
                        ascendingSpecified,
                        filterColumn,
                        filterValue,
                        filterOperator,
                        filterOperatorSpecified,
                        startNumber,
                        startNumberSpecified,
                        count,
                        countSpecified,
                        fetchTotalRowCount,
                        fetchTotalRowCountSpecified});
            resultCount = ((int)(results[1]));
            resultCountSpecified = ((bool)(results[2]));
            totalRowCount = ((int)(results[3]));
            totalRowCountSpecified = ((bool)(results[4]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetUserSecGroupListAsync(string userId, string sortColumn, bool ascending, bool ascendingSpecified, string filterColumn, object filterValue, int filterOperator, bool filterOperatorSpecified, int startNumber, bool startNumberSpecified, int count, bool countSpecified, bool fetchTotalRowCount, bool fetchTotalRowCountSpecified) {
            this.GetUserSecGroupListAsync(userId, sortColumn, ascending, ascendingSpecified, filterColumn, filterValue, filterOperator, filterOperatorSpecified, startNumber, startNumberSpecified, count, countSpecified, fetchTotalRowCount, fetchTotalRowCountSpecified, null);
        }
        
        /// <remarks/>
        public void GetUserSecGroupListAsync(string userId, string sortColumn, bool ascending, bool ascendingSpecified, string filterColumn, object filterValue, int filterOperator, bool filterOperatorSpecified, int startNumber, bool startNumberSpecified, int count, bool countSpecified, bool fetchTotalRowCount, bool fetchTotalRowCountSpecified, object userState) {
            if ((this.GetUserSecGroupListOperationCompleted == null)) {
                this.GetUserSecGroupListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserSecGroupListOperationCompleted);
            }
            this.InvokeAsync("GetUserSecGroupList", new object[] {
                        userId,
                        sortColumn,
                        ascending,
                        ascendingSpecified,
                        filterColumn,
                        filterValue,
                        filterOperator,
                        filterOperatorSpecified,
                        startNumber,
                        startNumberSpecified,
                        count,
                        countSpecified,
                        fetchTotalRowCount,
                        fetchTotalRowCountSpecified}, this.GetUserSecGroupListOperationCompleted, userState);
        }
        
        private void OnGetUserSecGroupListOperationCompleted(object arg) {
            if ((this.GetUserSecGroupListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserSecGroupListCompleted(this, new GetUserSecGroupListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cryptopro.ru/pki/registration/service/2010/03/RegAuthLegacyContract/GetSecGroupU" +
            "serList", RequestNamespace="http://cryptopro.ru/pki/registration/service/2010/03", ResponseNamespace="http://cryptopro.ru/pki/registration/service/2010/03", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetSecGroupUserList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string groupId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sortColumn, bool ascending, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ascendingSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string filterColumn, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] object filterValue, int filterOperator, [System.Xml.Serialization.XmlIgnoreAttribute()] bool filterOperatorSpecified, int startNumber, [System.Xml.Serialization.XmlIgnoreAttribute()] bool startNumberSpecified, int count, [System.Xml.Serialization.XmlIgnoreAttribute()] bool countSpecified, bool fetchTotalRowCount, [System.Xml.Serialization.XmlIgnoreAttribute()] bool fetchTotalRowCountSpecified, out int resultCount, [System.Xml.Serialization.XmlIgnoreAttribute()] out bool resultCountSpecified, out int totalRowCount, [System.Xml.Serialization.XmlIgnoreAttribute()] out bool totalRowCountSpecified) {
            object[] results = this.Invoke("GetSecGroupUserList", new object[] {
                        groupId,
                        sortColumn,
                        ascending,
                        ascendingSpecified,
                        filterColumn,
                        filterValue,
                        filterOperator,
                        filterOperatorSpecified,
                        startNumber,
                        startNumberSpecified,
                        count,
                        countSpecified,
                        fetchTotalRowCount,
                        fetchTotalRowCountSpecified});
            resultCount = ((int)(results[1]));
            resultCountSpecified = ((bool)(results[2]));
            totalRowCount = ((int)(results[3]));
            totalRowCountSpecified = ((bool)(results[4]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetSecGroupUserListAsync(string groupId, string sortColumn, bool ascending, bool ascendingSpecified, string filterColumn, object filterValue, int filterOperator, bool filterOperatorSpecified, int startNumber, bool startNumberSpecified, int count, bool countSpecified, bool fetchTotalRowCount, bool fetchTotalRowCountSpecified) {
            this.GetSecGroupUserListAsync(groupId, sortColumn, ascending, ascendingSpecified, filterColumn, filterValue, filterOperator, filterOperatorSpecified, startNumber, startNumberSpecified, count, countSpecified, fetchTotalRowCount, fetchTotalRowCountSpecified, null);
        }
        
        /// <remarks/>
        public void GetSecGroupUserListAsync(string groupId, string sortColumn, bool ascending, bool ascendingSpecified, string filterColumn, object filterValue, int filterOperator, bool filterOperatorSpecified, int startNumber, bool startNumberSpecified, int count, bool countSpecified, bool fetchTotalRowCount, bool fetchTotalRowCountSpecified, object userState) {
            if ((this.GetSecGroupUserListOperationCompleted == null)) {
                this.GetSecGroupUserListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSecGroupUserListOperationCompleted);
            }
            this.InvokeAsync("GetSecGroupUserList", new object[] {
                        groupId,
                        sortColumn,
                        ascending,
                        ascendingSpecified,
                        filterColumn,
                        filterValue,
                        filterOperator,
                        filterOperatorSpecified,
                        startNumber,
                        startNumberSpecified,
                        count,
                        countSpecified,
                        fetchTotalRowCount,
                        fetchTotalRowCountSpecified}, this.GetSecGroupUserListOperationCompleted, userState);
        }
        
        private void OnGetSecGroupUserListOperationCompleted(object arg) {
            if ((this.GetSecGroupUserListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSecGroupUserListCompleted(this, new GetSecGroupUserListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cryptopro.ru/pki/registration/service/2010/03/RegAuthLegacyContract/GetCRL", RequestNamespace="http://cryptopro.ru/pki/registration/service/2010/03", ResponseNamespace="http://cryptopro.ru/pki/registration/service/2010/03", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetCRL([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string authority) {
            object[] results = this.Invoke("GetCRL", new object[] {
                        authority});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetCRLAsync(string authority) {
            this.GetCRLAsync(authority, null);
        }
        
        /// <remarks/>
        public void GetCRLAsync(string authority, object userState) {
            if ((this.GetCRLOperationCompleted == null)) {
                this.GetCRLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCRLOperationCompleted);
            }
            this.InvokeAsync("GetCRL", new object[] {
                        authority}, this.GetCRLOperationCompleted, userState);
        }
        
        private void OnGetCRLOperationCompleted(object arg) {
            if ((this.GetCRLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCRLCompleted(this, new GetCRLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cryptopro.ru/pki/registration/service/2010/03/RegAuthLegacyContract/GetCACert" +
            "ificate", RequestNamespace="http://cryptopro.ru/pki/registration/service/2010/03", ResponseNamespace="http://cryptopro.ru/pki/registration/service/2010/03", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetCACertificate([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string authority) {
            object[] results = this.Invoke("GetCACertificate", new object[] {
                        authority});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetCACertificateAsync(string authority) {
            this.GetCACertificateAsync(authority, null);
        }
        
        /// <remarks/>
        public void GetCACertificateAsync(string authority, object userState) {
            if ((this.GetCACertificateOperationCompleted == null)) {
                this.GetCACertificateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCACertificateOperationCompleted);
            }
            this.InvokeAsync("GetCACertificate", new object[] {
                        authority}, this.GetCACertificateOperationCompleted, userState);
        }
        
        private void OnGetCACertificateOperationCompleted(object arg) {
            if ((this.GetCACertificateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCACertificateCompleted(this, new GetCACertificateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cryptopro.ru/pki/registration/service/2010/03/RegAuthLegacyContract/PublishCRL", RequestNamespace="http://cryptopro.ru/pki/registration/service/2010/03", ResponseNamespace="http://cryptopro.ru/pki/registration/service/2010/03", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void PublishCRL([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string authority, out bool PublishCRLResult, [System.Xml.Serialization.XmlIgnoreAttribute()] out bool PublishCRLResultSpecified) {
            object[] results = this.Invoke("PublishCRL", new object[] {
                        authority});
            PublishCRLResult = ((bool)(results[0]));
            PublishCRLResultSpecified = ((bool)(results[1]));
        }
        
        /// <remarks/>
        public void PublishCRLAsync(string authority) {
            this.PublishCRLAsync(authority, null);
        }
        
        /// <remarks/>
        public void PublishCRLAsync(string authority, object userState) {
            if ((this.PublishCRLOperationCompleted == null)) {
                this.PublishCRLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPublishCRLOperationCompleted);
            }
            this.InvokeAsync("PublishCRL", new object[] {
                        authority}, this.PublishCRLOperationCompleted, userState);
        }
        
        private void OnPublishCRLOperationCompleted(object arg) {
            if ((this.PublishCRLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PublishCRLCompleted(this, new PublishCRLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cryptopro.ru/pki/registration/service/2010/03/RegAuthLegacyContract/GetPkiPol" +
            "icy", RequestNamespace="http://cryptopro.ru/pki/registration/service/2010/03", ResponseNamespace="http://cryptopro.ru/pki/registration/service/2010/03", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetPkiPolicy([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string authority) {
            object[] results = this.Invoke("GetPkiPolicy", new object[] {
                        authority});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetPkiPolicyAsync(string authority) {
            this.GetPkiPolicyAsync(authority, null);
        }
        
        /// <remarks/>
        public void GetPkiPolicyAsync(string authority, object userState) {
            if ((this.GetPkiPolicyOperationCompleted == null)) {
                this.GetPkiPolicyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPkiPolicyOperationCompleted);
            }
            this.InvokeAsync("GetPkiPolicy", new object[] {
                        authority}, this.GetPkiPolicyOperationCompleted, userState);
        }
        
        private void OnGetPkiPolicyOperationCompleted(object arg) {
            if ((this.GetPkiPolicyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPkiPolicyCompleted(this, new GetPkiPolicyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cryptopro.ru/pki/registration/service/2010/03/RegAuthLegacyContract/GetUserAc" +
            "countSettings", RequestNamespace="http://cryptopro.ru/pki/registration/service/2010/03", ResponseNamespace="http://cryptopro.ru/pki/registration/service/2010/03", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetUserAccountSettings([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string folderId) {
            object[] results = this.Invoke("GetUserAccountSettings", new object[] {
                        folderId});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetUserAccountSettingsAsync(string folderId) {
            this.GetUserAccountSettingsAsync(folderId, null);
        }
        
        /// <remarks/>
        public void GetUserAccountSettingsAsync(string folderId, object userState) {
            if ((this.GetUserAccountSettingsOperationCompleted == null)) {
                this.GetUserAccountSettingsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserAccountSettingsOperationCompleted);
            }
            this.InvokeAsync("GetUserAccountSettings", new object[] {
                        folderId}, this.GetUserAccountSettingsOperationCompleted, userState);
        }
        
        private void OnGetUserAccountSettingsOperationCompleted(object arg) {
            if ((this.GetUserAccountSettingsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserAccountSettingsCompleted(this, new GetUserAccountSettingsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cryptopro.ru/pki/registration/service/2010/03/RegAuthLegacyContract/GetCertTem" +
            "plateList", RequestNamespace="http://cryptopro.ru/pki/registration/service/2010/03", ResponseNamespace="http://cryptopro.ru/pki/registration/service/2010/03", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetCertTemplateList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string folderId) {
            object[] results = this.Invoke("GetCertTemplateList", new object[] {
                        folderId});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetCertTemplateListAsync(string folderId) {
            this.GetCertTemplateListAsync(folderId, null);
        }
        
        /// <remarks/>
        public void GetCertTemplateListAsync(string folderId, object userState) {
            if ((this.GetCertTemplateListOperationCompleted == null)) {
                this.GetCertTemplateListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCertTemplateListOperationCompleted);
            }
            this.InvokeAsync("GetCertTemplateList", new object[] {
                        folderId}, this.GetCertTemplateListOperationCompleted, userState);
        }
        
        private void OnGetCertTemplateListOperationCompleted(object arg) {
            if ((this.GetCertTemplateListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCertTemplateListCompleted(this, new GetCertTemplateListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cryptopro.ru/pki/registration/service/2010/03/RegAuthLegacyContract/GetKeyList" +
            "", RequestNamespace="http://cryptopro.ru/pki/registration/service/2010/03", ResponseNamespace="http://cryptopro.ru/pki/registration/service/2010/03", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetKeyList() {
            object[] results = this.Invoke("GetKeyList", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetKeyListAsync() {
            this.GetKeyListAsync(null);
        }
        
        /// <remarks/>
        public void GetKeyListAsync(object userState) {
            if ((this.GetKeyListOperationCompleted == null)) {
                this.GetKeyListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetKeyListOperationCompleted);
            }
            this.InvokeAsync("GetKeyList", new object[0], this.GetKeyListOperationCompleted, userState);
        }
        
        private void OnGetKeyListOperationCompleted(object arg) {
            if ((this.GetKeyListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetKeyListCompleted(this, new GetKeyListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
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
