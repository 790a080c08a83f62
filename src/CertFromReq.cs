/*
 * Gets a certificate issued for a Base64 PKCS#10 request through a CA's SOAP services, all inside
 * the constructor. The request's subject, SNILS and CN are parsed first, then three SOAP clients
 * are created that authenticate with the given trusted certificate. The request is submitted and
 * approved with a CMS signature made by that same certificate. A policy rejection denies the
 * request and rethrows, while an unknown user is registered from the request and the submission
 * repeated. The issued certificate's data is then read from the CA's XML into the public
 * properties, so a constructed object already holds the result.
 */
using System;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using Caldatia.Properties;
using Caldatia.ServicesCA;
using System.Security.Cryptography.Pkcs;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace Caldatia
{
    class CertFromReq
    {
        /// <summary>
        /// These three clients are set only by the constructor and share one client certificate,
        /// URL and timeout.
        /// </summary>
        UserViewSoapBinding UserViewSoapPort;
        CertRequestSoapBinding CertRequestSoapPort;
        RegistrationSoapBinding RegistrationSoapPort;

        // Получим PKCS#10 как Base64 строку 
        public String PKCS10 = "";
        // Получим сертификат X509 и сохраним его в операционной системе 
        public X509Certificate2 Cert { get; private set; } = new X509Certificate2();
        // Строка, содержащая Base64 строку сертификата 
        public String CertInBase64 { get; private set; } = "";
        // User ID в базе ядра.
        public String UserID { get; private set; }
        // ID Запроса регистрации 
        public String RegReqID { get; private set; }
        // ID Запроса на сертификат 
        public String ReqID { get; private set; }
        // ID Сертификата 
        public String CertificateID { get; private set; }
        // Серийный номер сертификата 
        public String SerialNumber { get; private set; }
        // Субъект сертификата 
        public String Subject { get; private set; }
        // Extended Key Usage 
        public String EKU { get; private set; } = "";
        // Ошибка
        public Exception Err { get; private set; } = new Exception();

        /// <summary>
        /// Holds its own copy of the caller's certificate; it authenticates the SOAP calls and
        /// signs the approval.
        /// </summary>
        X509Certificate2 CrtTrstd = new X509Certificate2();

        string Url = "";
        string SNILS = "";
        string CN = "";
        string ReqDN = "";

        public CertFromReq(string PKCS10inBase64, X509Certificate2 CertTrust, string UrlCA)
        {
            PKCS10 = PKCS10inBase64;
            CrtTrstd = new X509Certificate2(CertTrust);
            Url = UrlCA;

            RegReqID = "";
            ReqID = "";
            SerialNumber = "";
            Subject = "";
            UserID = "";
            // ReqDN is the normalized request subject that GetUserIDfromOID compares user subjects
            // against.
            ReqDN = DNservices.normalizeDN(GetDNfromPKCS10(PKCS10));
            SNILS = GetSNILSfromPKCS10(PKCS10);
            CN = GetCNfromPKCS10(PKCS10);

            CertRequestSoapPort = InitCertRequestSoapPort(CrtTrstd, Url);
            RegistrationSoapPort = InitRegistrationSoapPort(CrtTrstd, Url);
            UserViewSoapPort = InitUserViewSoapPort(CrtTrstd, Url);

            try
            {
                bool SelfSigned = true;
                string CAname = "";
                // The returned ID is needed by both the approval and the later certificate lookup.
                ReqID = CertRequestSoapPort.SubmitFirstCertRequest("", PKCS10, ref SelfSigned, ref CAname);
                // Approval carries the request itself wrapped in a CMS signature by the trusted
                // certificate.
                CertRequestSoapPort.AcceptFirstRequest(ReqID, SignReq(PKCS10, CrtTrstd));
            }
            catch (Exception e)
            {
                // The case is chosen from the server's message text, "policy module rejected the
                // request", so a change in that wording sends it to the final rethrow.
                if (e.Message.Contains("Модуль политики отверг запрос"))
                {
                    // ReqID is still empty if the rejection came from SubmitFirstCertRequest
                    // itself; then there is nothing to deny and the rejection goes on as it is.
                    if (ReqID != "")
                        CertRequestSoapPort.DenyRequest(ReqID, "Повторный запрос или неподобающий запрос");
                    throw;
                }
                else if (e.Message.Contains("Пользователь не существует"))
                {
                    // The registration request is created and accepted at once so the repeated
                    // submission finds the user; any failure in this retry escapes unhandled.
                    RegReqID = RegistrationSoapPort.CreateRequestByAdmin(PKCS10, "", "", "");
                    RegistrationSoapPort.AcceptRequest(RegReqID);

                    bool SelfSigned = true;
                    string CAname = "";
                    ReqID = CertRequestSoapPort.SubmitFirstCertRequest("", PKCS10, ref SelfSigned, ref CAname);
                    CertRequestSoapPort.AcceptFirstRequest(ReqID, SignReq(PKCS10, CrtTrstd));
                }
                else
                {
                    throw;
                }
            }

            // Certificate details are fetched by ReqID only after submission and approval
            // succeeded.
            string CertInfo = CertRequestSoapPort.GetCertificateInfo(ReqID);
            GetCertificateInfo(CertInfo);
        }

        /// <summary>
        /// Returns the UserID of the first listed element whose Subject matches ReqDN under
        /// CompareOIDsInDN, or an empty string when none does.
        /// </summary>
        private string GetUserIDfromOID(string OID, string Value)
        {
            int Count = 99999;
            int Iterator = 0;
            string page = UserViewSoapPort.GetUsersListMtoN(1, 99999, "UserID", "", 1, false, "Subject", OID, 1, Value, 0, true, ref Count, ref Iterator);
            XDocument doc = XDocument.Parse(page);

            // Any element at any depth carrying a UserID attribute counts; one without a Subject
            // attribute makes the comparison below throw.
            var elements = doc.Descendants().Where(el => el.Attributes(XName.Get("UserID")).Count() != 0);
            foreach (var el in elements)
            {
                if (DNservices.CompareOIDsInDN(ReqDN, el.Attribute("Subject").Value))
                {
                    return el.Attribute("UserID").Value;
                }
            }
            return "";

        }

        private string GetSNILSfromPKCS10(string PKCS10)
        {
            string dn = GetDNfromPKCS10(PKCS10);
            // The lookbehind takes the digits after "СНИЛС", "SNILS" or "1.2.643.100.3" and an '='
            // with optional spaces, e.g. "SNILS = 123" gives "123"; no match gives an empty
            // string, and more than one second of matching throws.
            Match matchSNILS = Regex.Match(dn, @"(?<=(СНИЛС|SNILS|1\.2\.643\.100\.3)\s*=\s*)\d+", RegexOptions.IgnoreCase | RegexOptions.Compiled, TimeSpan.FromSeconds(1));
            return matchSNILS.Value;
        }

        private string GetCNfromPKCS10(string p)
        {
            string dn = GetDNfromPKCS10(PKCS10);
            return DNservices.GetOIDfromDN(dn, "2.5.4.3");
        }

        private string GetDNfromPKCS10(string PKCS10)
        {
            CERTENROLLLib.CX509CertificateRequestPkcs10 request = new CERTENROLLLib.CX509CertificateRequestPkcs10();
            request.InitializeDecode(PKCS10, CERTENROLLLib.EncodingType.XCN_CRYPT_STRING_ANY);
            return DNservices.normalizeDN(request.Subject.Name);
        }

        private string SignReq(string PKCS10, X509Certificate2 CrtTrstd)
        {
            // The request is decoded to its raw bytes, which become the signed content; the CMS is
            // not detached, so the encoded result contains the request.
            byte[] ReqBytes = Convert.FromBase64String(PKCS10);
            ContentInfo cntnt = new ContentInfo(ReqBytes);
            SignedCms cms = new SignedCms(cntnt);
            X509Certificate2 SigningCert = new X509Certificate2();
            // The signer uses a copy made by exporting and re-importing the serialized
            // certificate; ComputeSignature needs the private key to be reachable and throws
            // otherwise.
            SigningCert.Import(CrtTrstd.Export(X509ContentType.SerializedCert));
            CmsSigner cmsSgnr = new CmsSigner(SigningCert);
            cms.ComputeSignature(cmsSgnr);

            return Convert.ToBase64String(cms.Encode());
        }

        private void GetCertificateInfo(string CertInfoXml)
        {
            XDocument doc = XDocument.Parse(CertInfoXml);
            // Every element with a CertificateID attribute is read in document order, so with
            // several the last one wins; a missing PKCS, EKU, SerialNumber, Subject or UserID
            // attribute throws.
            var elements = doc.Descendants().Where(el => el.Attribute("CertificateID") != null);
            foreach (var el in elements)
            {
                CertInBase64 = el.Attribute("PKCS").Value;
                Cert.Import(Convert.FromBase64String(CertInBase64));
                CertificateID = el.Attribute("CertificateID").Value;
                EKU = el.Attribute("EKU").Value;
                SerialNumber = el.Attribute("SerialNumber").Value;
                Subject = el.Attribute("Subject").Value;
                UserID = el.Attribute("UserID").Value;
            }
        }

        /// <summary>
        /// The client certificate authenticates the calls to the CA, and the timeout comes from
        /// application settings; the next two factories repeat this for their own services.
        /// </summary>
        private CertRequestSoapBinding InitCertRequestSoapPort(X509Certificate2 CrtTr, string Url)
        {
            ServicesCA.CertRequestSoapBinding CertRequestSoapPort = new CertRequestSoapBinding();
            CertRequestSoapPort.ClientCertificates.Add(CrtTr);
            CertRequestSoapPort.Url = Url;
            CertRequestSoapPort.Timeout = Settings.Default.TimeOut;
            return CertRequestSoapPort;
        }

        private RegistrationSoapBinding InitRegistrationSoapPort(X509Certificate2 CrtTr, string Url)
        {
            ServicesCA.RegistrationSoapBinding RegistrationSoapPort = new RegistrationSoapBinding();
            RegistrationSoapPort.ClientCertificates.Add(CrtTr);
            RegistrationSoapPort.Url = Url;
            RegistrationSoapPort.Timeout = Settings.Default.TimeOut;
            return RegistrationSoapPort;
        }

        private UserViewSoapBinding InitUserViewSoapPort(X509Certificate2 CrtTr, string Url)
        {
            ServicesCA.UserViewSoapBinding UserViewSoapPort = new UserViewSoapBinding();
            UserViewSoapPort.ClientCertificates.Add(CrtTr);
            UserViewSoapPort.Url = Url;
            UserViewSoapPort.Timeout = Settings.Default.TimeOut;
            return UserViewSoapPort;
        }
    }
}
