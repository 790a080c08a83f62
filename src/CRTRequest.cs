/*
 * Builds PKCS#10 certificate requests through the CertEnroll COM interfaces, installs the
 * certificates returned for them, and produces text reports of requests and installed providers.
 * CreateRequest checks that the DN names a non-blank common name and picks a container name.
 * CrtReqCertEnroll then creates a new user-context key, attaches key usage, template EKU and a
 * name-value attribute, sets the subject and returns the request as Base64. AcceptCert takes the
 * issued certificate back into the same user context. Every member is static and no state is
 * shared between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using Caldatia;
using System.IO;
using System.Text.RegularExpressions;


namespace Caldatia
{
    class CrtRequest
    {
        // Подготовка контейнера закрытого ключа.
        private static CERTENROLLLib.CX509PrivateKey CreatePrivateKey(string ContainerName, string CSPname)
        {
            CERTENROLLLib.CX509PrivateKey objPrivateKey; CERTENROLLLib.CCspInformation objCSPInfo;
            // InitializeFromName looks the provider up by its installed name; its Name and Type
            // are then copied onto the key so the key is generated by that provider, and an
            // unknown CSPname makes the lookup fail before any key exists.
            objPrivateKey = new CERTENROLLLib.CX509PrivateKey(); objCSPInfo = new CERTENROLLLib.CCspInformation();
            objCSPInfo.InitializeFromName(CSPname);
            objPrivateKey.ContainerName = ContainerName;
            objPrivateKey.ProviderName = objCSPInfo.Name; objPrivateKey.ProviderType = objCSPInfo.Type;
            // Export is allowed, so the generated key can later be exported together with the
            // installed certificate.
            objPrivateKey.ExportPolicy = CERTENROLLLib.X509PrivateKeyExportFlags.XCN_NCRYPT_ALLOW_EXPORT_FLAG;
            // A key-exchange key can both sign and encrypt, which matches the signature and
            // encipherment bits set in CreateExtensionKeyUsage.
            objPrivateKey.KeySpec = CERTENROLLLib.X509KeySpec.XCN_AT_KEYEXCHANGE;
            // The container lives in the current user's profile, matching the ContextUser used
            // when the request is built and when the response is installed.
            objPrivateKey.MachineContext = false;
            // Create generates the key at once, so the container must not already exist under
            // ContainerName; the request is then built around this ready key.
            objPrivateKey.Create();

            return objPrivateKey;
        }

        // Формирование ключевых расширений: 
        private static CERTENROLLLib.CX509ExtensionKeyUsage CreateExtensionKeyUsage()
        {
            CERTENROLLLib.CX509ExtensionKeyUsage objExtKeyUsage;
            objExtKeyUsage = new CERTENROLLLib.CX509ExtensionKeyUsage();
            // Four usage bits are OR-ed into one flag value: digital signature, non-repudiation,
            // key encipherment and data encipherment.
            objExtKeyUsage.InitializeEncode(CERTENROLLLib.X509KeyUsageFlags.XCN_CERT_DIGITAL_SIGNATURE_KEY_USAGE |
            CERTENROLLLib.X509KeyUsageFlags.XCN_CERT_NON_REPUDIATION_KEY_USAGE |
            CERTENROLLLib.X509KeyUsageFlags.XCN_CERT_KEY_ENCIPHERMENT_KEY_USAGE | CERTENROLLLib.X509KeyUsageFlags.XCN_CERT_DATA_ENCIPHERMENT_KEY_USAGE);

            return objExtKeyUsage;
        }

        //  Формирование расширения EKU
        private static CERTENROLLLib.CX509ExtensionEnhancedKeyUsage CreateExtensionEnhancedKeyUsage(CertTemplate certTemplate)
        {
            CERTENROLLLib.CX509ExtensionEnhancedKeyUsage objExtEnhKeyUsage;
            objExtEnhKeyUsage = new CERTENROLLLib.CX509ExtensionEnhancedKeyUsage();
            // The EKU OIDs come entirely from the template, so certTemplate and its EKU must be
            // populated before a request is built.
            objExtEnhKeyUsage.InitializeEncode(certTemplate.EKU);

            return objExtEnhKeyUsage;
        }

        // Формирование запроса: 
        private static CERTENROLLLib.CX500DistinguishedName CreateDN(String subject)
        {
            CERTENROLLLib.CX500DistinguishedName objDN;
            objDN = new CERTENROLLLib.CX500DistinguishedName();

            // A null or empty subject is replaced by a fixed sample DN so that Encode always
            // receives a parseable name.
            if (String.IsNullOrEmpty(subject))
            {
                subject = "CN=Sample User,C=RU,L=Sample City,O=Sample Org,OU=Sample Unit,S=Sample Region";
            }

            // With no name flags the string is parsed as a comma-separated X.500 name; text that
            // cannot be parsed makes Encode throw.
            objDN.Encode(subject, CERTENROLLLib.X500NameFlags.XCN_CERT_NAME_STR_NONE);
            return objDN;
        }

        /// <summary>
        /// Генерация PKCS#10 в формате Base64.
        /// </summary>
        /// <param name="DN">Информация об имени субъекта сертификата 
        /// например: CN=Заявитель,OU=Подразделение,L=Город,ST=Область,C=RU</param>
        /// <param name="ContainerName">Уникальное имя создаваемого контейнера.</param>
        /// <param name="CSPname">Имя криптопровайдера, на котором генерируем запрос.</param>
        /// <param name="passport">Информация о паспорте пользователя</param>
        public static string CreateRequest(string DN, CertTemplate certTemplate, string ContainerName, string CSPname, string passport="")
        {
            // A CN or 2.5.4.3 attribute name must start the DN or follow a comma.
            if (!Regex.IsMatch(DN, @"(^|,)\s*(CN|(OID\.)?2\.5\.4\.3)\s*=", RegexOptions.IgnoreCase)) throw new Exception("NoCNExeption");
            // The pieces are scanned in order and the loop stops at the first piece whose
            // attribute name is CN, so any later CN is not checked.
            string[] commands = DN.Split(',');
            foreach (var command in commands)
            {
                // The attribute name is the text before the first '=', trimmed and upper-cased, so
                // " cn" and "oid.2.5.4.3" both match the comparison below.
                string name = command.Split('=')[0].Trim().ToUpper();
                if (name == "CN" | name == "2.5.4.3" | name == "OID.2.5.4.3")
                {
                    var nameValue = command.Split('=');
                    // With no container name given, it becomes the CN value followed by the
                    // current date and time in the current culture's format, e.g. "CN = Test"
                    // yields "Test" plus that timestamp, which keeps repeated requests for one CN
                    // in separate containers.
                    if (ContainerName == null | ContainerName == "") ContainerName = nameValue[1].Trim() + DateTime.Now.ToString();
                    // nameValue[1] throws for a CN part with no equals sign; a blank value is
                    // rejected.
                    if (nameValue[1].Trim().Length == 0) throw new Exception("EmptyCNExeption");
                    break;
                }
            }
            // CertEnroll exists only from Windows 6.x on; this check runs after DN validation, so
            // DN errors are reported first.
            if (Environment.OSVersion.Version.Major < 6) throw new Exception("Need major version of Windows");
            return CrtReqCertEnroll(DN, certTemplate, ContainerName, CSPname, passport);
        }

        private static string CrtReqCertEnroll(string DN, CertTemplate certTemplate, string ContainerName, string CSP, string passport)

        {
            CERTENROLLLib.CX509CertificateRequestPkcs10 objPkcs10; CERTENROLLLib.CX509Enrollment objEnroll;
            objPkcs10 = new CERTENROLLLib.CX509CertificateRequestPkcs10();
            objEnroll = new CERTENROLLLib.CX509Enrollment();
            // The key is created here, inside the request initialization, so a failing key
            // creation aborts before any extension is added; the empty template name leaves the
            // template to be carried by the attribute added below.
            objPkcs10.InitializeFromPrivateKey(CERTENROLLLib.X509CertificateEnrollmentContext.ContextUser,
            CreatePrivateKey(ContainerName, CSP), String.Empty);

            // Add the key usage extension to the request: 
            objPkcs10.X509Extensions.Add((CERTENROLLLib.CX509Extension)CreateExtensionKeyUsage());

            // Add the extended key usage extension to the request: 
            objPkcs10.X509Extensions.Add((CERTENROLLLib.CX509Extension)CreateExtensionEnhancedKeyUsage(certTemplate));
            // The template's friendly name always goes in as "CertificateTemplate"; "passport" is
            // added only when the argument is neither blank nor whitespace.
            Dictionary<string, string> Atributes = new Dictionary<string, string>();
            Atributes.Add("CertificateTemplate", certTemplate.TemplateID.FriendlyName);
            if(!String.IsNullOrWhiteSpace(passport))
            {
                Atributes.Add("passport", passport);
            }
            objPkcs10.CryptAttributes.Add(Helpers.MakeNameValuePairsAttr(Atributes));
            // The subject is encoded last, from the same DN that CreateRequest validated.
            objPkcs10.Subject = CreateDN(DN);
            objEnroll.InitializeFromRequest(objPkcs10);
            // XCN_CRYPT_STRING_BASE64 yields plain Base64 with no header lines; producing the
            // request through the enrollment object also records it in the user's store, which is
            // what InstallResponse in AcceptCert later pairs with.
            return objEnroll.CreateRequest(CERTENROLLLib.EncodingType.XCN_CRYPT_STRING_BASE64);
        }

        private static string CrtReqXEnroll(string DN, string EKUs, string ContainerName)
        {
            return "";
        }

        public static void AcceptCert(string CertBase64)
        {
            if (Environment.OSVersion.Version.Major < 6)
            {
                // Windows XP
            }

            else
            {
               
                CERTENROLLLib.CX509Enrollment objEnroll;
                objEnroll = new CERTENROLLLib.CX509Enrollment();

                // The user context must match the one the request was created in, or the response
                // cannot find its pending request and key.
                objEnroll.Initialize(CERTENROLLLib.X509CertificateEnrollmentContext.ContextUser);
                // AllowUntrustedCertificate lets the certificate install even when its issuing
                // chain is not trusted on this machine; XCN_CRYPT_STRING_ANY accepts Base64 with
                // or without headers, and the password is empty.
                objEnroll.InstallResponse(
                    CERTENROLLLib.InstallResponseRestrictionFlags.AllowUntrustedCertificate,
                    CertBase64,
                    CERTENROLLLib.EncodingType.XCN_CRYPT_STRING_ANY, "");
            }
        }

        // считает DN из запроса 
        public static String DNFromPKCS10(string PKCS10Base64)
        {
            // Builds a multi-line report: subject, then counts and OIDs of critical extensions, of
            // all extensions, and of crypt attributes with the OIDs of their values.
            var debugText = "";

            CERTENROLLLib.CX509CertificateRequestPkcs10 Request;
            Request = new CERTENROLLLib.CX509CertificateRequestPkcs10();
            // XCN_CRYPT_STRING_ANY lets the input be Base64 with or without header lines.
            Request.InitializeDecode(PKCS10Base64, CERTENROLLLib.EncodingType.XCN_CRYPT_STRING_ANY);

            debugText = Request.Subject.Name;
            debugText = debugText + Environment.NewLine + "Количество критичных расширений=" + Request.CriticalExtensions.Count;
            foreach (CERTENROLLLib.CObjectId oid in Request.CriticalExtensions)
                debugText = debugText + Environment.NewLine + oid.FriendlyName + "(" + oid.Name + ")=" + oid.Value;

            debugText = debugText + Environment.NewLine + "Количество X509 расширений=" + Request.X509Extensions.Count;
            foreach (CERTENROLLLib.CX509Extension ext in Request.X509Extensions)
                debugText = debugText + Environment.NewLine + ext.ObjectId.FriendlyName + "(" + ext.ObjectId.Name + ")=" + ext.ObjectId.Value;

            debugText = debugText + Environment.NewLine + "Количество криптоаттрибутов=" + Request.CryptAttributes.Count;
            foreach (CERTENROLLLib.CCryptAttribute cryptAttr in Request.CryptAttributes)
            {
                debugText = debugText + Environment.NewLine + cryptAttr.ObjectId.FriendlyName;
                foreach (CERTENROLLLib.CX509Attribute xAttr in cryptAttr.Values)
                    debugText = debugText + Environment.NewLine + xAttr.ObjectId.FriendlyName + "=" + xAttr.ObjectId.Value;

            }

            return debugText;
        }

        // считает Extended Key Usage из запроса 
        public static String EKUFromPKCS10(string PKCS10Base64)
        {
            var debugText = "";

            CERTENROLLLib.CX509CertificateRequestPkcs10 Request;
            Request = new CERTENROLLLib.CX509CertificateRequestPkcs10();
            Request.InitializeDecode(PKCS10Base64, CERTENROLLLib.EncodingType.XCN_CRYPT_STRING_ANY);

            // Lists the OID of every extension, not only EKU, one per line with a trailing
            // newline; a request with key usage and EKU gives two lines.
            for (var k = 0; k < Request.X509Extensions.Count; k++)
            {
                debugText = debugText + Request.X509Extensions[k].ObjectId.Value + Environment.NewLine;
            }

            return debugText;
        }

        /// <summary>
        /// Возвращает список Криптопровайдеров, их параметры и доступные алгоритмы.
        /// </summary>
        public static string GetCSPs()
        {
            CERTENROLLLib.CCspInformations CSPs = new CERTENROLLLib.CCspInformations();
            // The collection starts empty; AddAvailableCsps fills it with the providers installed
            // on this machine.
            CSPs.AddAvailableCsps();

            var result = "";
            for (var i = 0; i < CSPs.Count; i++)
            {
                CERTENROLLLib.CCspInformation CSP = CSPs[i];
                // Each provider gets a header line preceded by an empty line; the tab inside the
                // verbatim string is written as is.
                result = result + Environment.NewLine + @"	Имя CSP: " + CSP.Name + @", тип CSP:" + CSP.Type + Environment.NewLine;

                foreach (CERTENROLLLib.ICspAlgorithm Algorithm in CSP.CspAlgorithms)
                {
                    // Key length is printed as default followed by the range, e.g.
                    // "1024(512-4096)".
                    result = result + "Имя алгоритма: " + Algorithm.Name + ", тип алгоритма:" + Algorithm.Type + ", длина ключа:" + Algorithm.DefaultLength + "("
                        + Algorithm.MinLength + "-" + Algorithm.MaxLength + ")" + Environment.NewLine;
                    for (uint uMask = 1; uMask < 0x80000000; uMask *= 2)
                    {
                        if (((uint)Algorithm.Operations & uMask) != 0)
                        {
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Возвращает список Криптопровайдеров, их параметры и доступные алгоритмы.
        /// </summary>
        public static string GetCSPs2()
        {
            var result = "";

            CERTENROLLLib.CCspInformations CSPs = new CERTENROLLLib.CCspInformations();
            CSPs.AddAvailableCsps();

            int counter = 0;
            foreach (CERTENROLLLib.CCspInformation CSP in CSPs)
            {
                // Providers are numbered from 0 and tagged LEGACY or CNG by LegacyCsp, e.g. "0
                // LEGACY: <name>".
                result = result + String.Format("{0} {1}: {2}", counter++, CSP.LegacyCsp ? "LEGACY" : "CNG", CSP.Name) + Environment.NewLine;
                result = result + "   Тип CSP: " + CSP.Type + ", KeySpec=" + CSP.KeySpec + Environment.NewLine;
            }

            return result;
        }
    }
}
