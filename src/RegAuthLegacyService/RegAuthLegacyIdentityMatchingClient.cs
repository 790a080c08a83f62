/*
 * Calls the GetUserRecordList SOAP operation and returns its string result along with two counts.
 * The caller supplies filter, sort and paging values, plus the identity matching mode. Each value
 * type is paired with a Specified flag, which decides whether that element is sent at all. For
 * example, identityMatchingType=Begin with identityMatchingTypeSpecified=false sends no
 * identityMatchingType element. The single method packs every input into one Invoke call. It then
 * unpacks the reply array by position.
 */
#pragma warning disable 1591

namespace Caldatia.RegAuthLegacyService {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Sends GetUserRecordList with identityMatchingType for RegAuthLegacyService, which already maps
    /// the message without it (one proxy class can map a message only once).
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="RegAuthLegacyServiceEndpoint", Namespace="http://cryptopro.ru/pki/registration/service/2010/03")]
    internal class RegAuthLegacyIdentityMatchingClient : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://cryptopro.ru/pki/registration/service/2010/03/RegAuthLegacyContract/GetUserRe" +
            "cordList", RequestNamespace="http://cryptopro.ru/pki/registration/service/2010/03", ResponseNamespace="http://cryptopro.ru/pki/registration/service/2010/03", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetUserRecordList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string folderId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string userStatus, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sortColumn, bool ascending, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ascendingSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string filterColumn, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] object filterValue, IdentityMatchingType identityMatchingType, [System.Xml.Serialization.XmlIgnoreAttribute()] bool identityMatchingTypeSpecified, int filterOperator, [System.Xml.Serialization.XmlIgnoreAttribute()] bool filterOperatorSpecified, int startNumber, [System.Xml.Serialization.XmlIgnoreAttribute()] bool startNumberSpecified, int count, [System.Xml.Serialization.XmlIgnoreAttribute()] bool countSpecified, bool fetchTotalRowCount, [System.Xml.Serialization.XmlIgnoreAttribute()] bool fetchTotalRowCountSpecified, out int resultCount, [System.Xml.Serialization.XmlIgnoreAttribute()] out bool resultCountSpecified, out int totalRowCount, [System.Xml.Serialization.XmlIgnoreAttribute()] out bool totalRowCountSpecified) {
            // Invoke finds the message mapping from the string "GetUserRecordList", so that string
            // must stay equal to this method's name. The array must list the in-parameters in the
            // same order as the signature, Specified flags included. The call blocks until the
            // reply arrives, and a SOAP fault surfaces as an exception.
            object[] results = this.Invoke("GetUserRecordList", new object[] {
                        folderId,
                        userStatus,
                        sortColumn,
                        ascending,
                        ascendingSpecified,
                        filterColumn,
                        filterValue,
                        identityMatchingType,
                        identityMatchingTypeSpecified,
                        filterOperator,
                        filterOperatorSpecified,
                        startNumber,
                        startNumberSpecified,
                        count,
                        countSpecified,
                        fetchTotalRowCount,
                        fetchTotalRowCountSpecified});
            // The reply array holds the return value at index 0, then the out-parameters in
            // signature order: resultCount is at 1 and its flag at 2.
            resultCount = ((int)(results[1]));
            resultCountSpecified = ((bool)(results[2]));
            // If the reply omits totalRowCount, totalRowCountSpecified is false and the count
            // keeps its default of 0, so check the flag before using the count.
            totalRowCount = ((int)(results[3]));
            totalRowCountSpecified = ((bool)(results[4]));
            // The result element is nillable, so this may be null.
            return ((string)(results[0]));
        }
    }
}

#pragma warning restore 1591
