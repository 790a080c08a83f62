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
    [System.Web.Services.WebServiceBindingAttribute(Name="UserViewSoapBinding", Namespace="http://tempuri.org/RA/wsdl/")]
    public class UserViewSoapBinding : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public UserViewSoapBinding() {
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
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/RA/action/UserView.GetUsersListMtoN", RequestNamespace="http://tempuri.org/RA/message/", ResponseNamespace="http://tempuri.org/RA/message/")]
        [return: System.Xml.Serialization.SoapElementAttribute("Result")]
        public string GetUsersListMtoN(int StartingIndex, int EndingIndex, string SortColumn, string SortSubColumn, int SubColumnPos, bool AscSort, string FilterColumn, string FilterSubColumn, int FilterSubColumnPos, string FilterValue, int SearchType, bool FetchRecordsCount, ref int RecordsAffected, ref int RecordsCountInScope) {
            object[] results = this.Invoke("GetUsersListMtoN", new object[] {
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
                        SearchType,
                        FetchRecordsCount,
                        RecordsAffected,
                        RecordsCountInScope});
            RecordsAffected = ((int)(results[1]));
            RecordsCountInScope = ((int)(results[2]));
            return ((string)(results[0]));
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
