/*
 * Loads the CA policy XML in the background from the URL held in settings. On any download or
 * parse failure it falls back to the bundled Files/PkiPolicy.xml. The result is published into
 * settings, MainWindow.TemplatesCA and MainWindow.CanUseInRDNs. The same class wraps a request
 * string in two nested CMS signatures made with the certificate stored in settings. It also builds
 * the name-value pairs attribute that Request.SubjectAndTemplate reads back pair by pair.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Xml.Linq;
using CERTENROLLLib;
using SysadminsLV.Asn1Parser;

namespace Caldatia
{
    internal class Helpers
    {

        /// <summary>
        /// Читает файл конфигурации УЦ по URL пути в конфигурационном файле
        /// </summary>
        public static void GetConfigCA()
        {
            // The try only covers starting the download, such as a malformed URI in settings.
            // Network and XML errors arrive later in WClient_OpenReadCompleted, which then loads
            // the bundled file.
            try
            {
                WebClient WClient = new WebClient();
                WClient.OpenReadCompleted += WClient_OpenReadCompleted;
                Uri uri = new Uri(Caldatia.Properties.Settings.Default.UriPkiPolicy);
                WClient.OpenReadAsync(uri);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Ошибка чтения файла конфигурации.", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        /// <summary>
        /// Runs when the download ends. Whichever branch is taken, ConfigPolicy holds a parsed
        /// document before the shared steps below. A failure to load the bundled file itself
        /// propagates out of the handler.
        /// </summary>
        private static void WClient_OpenReadCompleted(object sender, OpenReadCompletedEventArgs e)
        { 
            XDocument ConfigPolicy = new XDocument();
            
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.ToString(), "Ошибка асинхронной операции чтения конфигурации", MessageBoxButton.OK, MessageBoxImage.Error);
                MessageBox.Show("Будет использована встроенная конфигурация", "Не удалось загрузить политики УЦ", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                ConfigPolicy = XDocument.Load(@"Files/PkiPolicy.xml");
            }
            else
            {
                try
                {
                    using (StreamReader sr = new StreamReader(e.Result))
                        ConfigPolicy = XDocument.Load(sr);
                }
                catch (Exception ex)
                {
                    // Only the wording of the error differs: with no policy saved in settings the
                    // short message is shown, otherwise the full exception text. Both branches
                    // then use the bundled file, not the saved policy.
                    if (Caldatia.Properties.Settings.Default.PkiPolicy == "")
                    {
                        MessageBox.Show(ex.Message, "Ошибка обновления конфигурации", MessageBoxButton.OK, MessageBoxImage.Error);
                    }
                    else
                    {
                        MessageBox.Show(ex.ToString(), "Ошибка при получении конфигурации УЦ", MessageBoxButton.OK, MessageBoxImage.Error);
                    }
                    MessageBox.Show("Будет использована встроенная конфигурация", "Не удалось загрузить политики УЦ", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    ConfigPolicy = XDocument.Load(@"Files/PkiPolicy.xml");
                }
            }
            // The document is kept as a string because the settings value and the CertTemplates
            // constructor both take text. The value is only set in memory here, as this method
            // makes no Save call.
            string content = XDocumentTostring(ConfigPolicy);
            
            Caldatia.Properties.Settings.Default.PkiPolicy = content;
            MainWindow.TemplatesCA = new CertTemplates(Caldatia.Properties.Settings.Default.PkiPolicy);

            
            // Rdn elements are looked up in the root element's own namespace.
            string xmlns = ConfigPolicy.Root.Name.Namespace.ToString();
            // The string cast turns a missing CanUseInRDN attribute into null, which fails the
            // comparison. Each Rdn that passes must carry an Oid attribute, since .Value is read
            // on it directly.
            var CanUseInRDN =
                from el in ConfigPolicy.Descendants("{" + xmlns + "}Rdn")
                where (string)el.Attribute("CanUseInRDN") == "true"
                select el.Attribute("Oid").Value;
            foreach(string oid in CanUseInRDN)
            {
                // OIDs are appended to the existing collection; nothing in this method clears it
                // first.
                MainWindow.CanUseInRDNs.Add(oid);
            }
        }


        public static string XDocumentTostring(XDocument XDoc)
        {
            return XDocumentConvertor.XDocumentTostring(XDoc);
        }
        public static XDocument StringToXDocument(string XMLinString)
        {
            XDocument Xdoc = XDocument.Parse(XMLinString);
            return Xdoc;
        }

        /// <summary>
        /// Формирует подпись запроса
        /// </summary>
        /// <param name="request">Запрос в base64</param>
        /// <returns></returns>
        public static string MakeRawRequest(string request)
        {
            // The signing certificate is rebuilt from base64 in settings on every call, and Sign
            // needs it to have a private key.
            X509Certificate2 MachineCert = new X509Certificate2(Convert.FromBase64String(Caldatia.Properties.Settings.Default.TrustedCert));
            // UTF-16 little-endian, two bytes per character, so "AB" becomes 41 00 42 00. Request
            // reads signed content back with the same encoding into ContentUnicode.
            byte[] requestBytes = Encoding.Unicode.GetBytes(request);
            byte[] signedOnce = Sign(requestBytes, MachineCert);	// поставили подпись
            // The second pass signs the encoded CMS of the first, so the result is a CMS whose
            // content is itself a CMS holding the request bytes.
            byte[] signedTwice = Sign(signedOnce, MachineCert);	// еще раз

            return Convert.ToBase64String(signedTwice);
        }

        /// <summary>
        /// Подписывает запрос
        /// </summary>
        /// <param name="content">Массив байт запроса</param>
        /// <param name="cert">Сертификат машинный со секретным ключем</param>
        /// <returns>СМС подписанное подписью со входящего массива байт</returns>
        private static byte[] Sign(byte[] content, X509Certificate2 cert)
        {
            SignedCms cms = new SignedCms(new ContentInfo(content));
            CmsSigner signer = new CmsSigner(cert);
            // With silent set to false, the platform may show UI for the key, such as a PIN
            // prompt.
            cms.ComputeSignature(signer, false);
            return cms.Encode();
        }

        public static CCryptAttribute MakeNameValuePairsAttr(Dictionary<string, string> keyValuePairs)
        {
            // An empty dictionary yields null rather than an empty attribute, so callers must
            // check for null.
            if (keyValuePairs.Count == 0)
                return null;
            CObjectId NVPs = new CObjectId();
            NVPs.InitializeFromValue("1.3.6.1.4.1.311.13.2.1");
            NVPs.FriendlyName = "NameValuePairs";
            CBinaryConverter conv = new CBinaryConverter();
            CX509Attributes NVPsAttribColl = new CX509Attributes();
            // Each pair is a value of its own, as the request readers take them one by one.
            foreach (KeyValuePair<string,string> pair in keyValuePairs)
            {
                List<byte> valuePair = new List<byte>();
                valuePair.AddRange(Asn1Utils.EncodeBMPString(pair.Key));
                valuePair.AddRange(Asn1Utils.EncodeBMPString(pair.Value));
                // Example: key "a" and value "b" give BMPStrings 1E 02 00 61 and 1E 02 00 62,
                // wrapped as 30 08 1E 02 00 61 1E 02 00 62. SubjectAndTemplate reads them back in
                // that order, key first.
                List<byte> pairSequence = new List<byte>(Asn1Utils.Encode(valuePair.ToArray(), 0x30)); // SEQUENCE SIZE(2) OF BMPString
                string nvp64 = conv.VariantByteArrayToString(pairSequence.ToArray(), EncodingType.XCN_CRYPT_STRING_BASE64);
                CX509Attribute NVPsAttrib = new CX509Attribute();
                NVPsAttrib.Initialize(NVPs, EncodingType.XCN_CRYPT_STRING_BASE64, nvp64);
                NVPsAttribColl.Add(NVPsAttrib);
            }
            CCryptAttribute NVPsAttribCollCrypt = new CCryptAttribute();
            NVPsAttribCollCrypt.InitializeFromValues(NVPsAttribColl);
            return NVPsAttribCollCrypt;
        }
    }
    /// <summary>
    /// Deriving from CryptographicException lets catch blocks for that type also take this one; the
    /// constructors only forward to the base.
    /// </summary>
    class NoValidSignedRequesExeption : CryptographicException
    {
        public NoValidSignedRequesExeption()
        {
        }
        public NoValidSignedRequesExeption(string message)
            : base(message)
        {
        }
        public NoValidSignedRequesExeption(string message, Exception inner)
            : base(message, inner)
        {
        }
    }

    /// <summary>
    /// A FormatException subtype, so handlers for format errors also catch it; the constructors
    /// only forward to the base.
    /// </summary>
    class UnknownRequestExeption : FormatException
    {
        public UnknownRequestExeption()
        {
        }
        public UnknownRequestExeption(string message)
            : base(message)
        {
        }
        public UnknownRequestExeption(string message, Exception inner)
            : base(message, inner)
        {
        }
    }
    /// <summary>
    /// An ArgumentNullException subtype; the constructors only forward to the base.
    /// </summary>
    class NoCNinDNException : ArgumentNullException
    {
        public NoCNinDNException()
        {
        }
        public NoCNinDNException(string message)
            : base(message)
        {
        }
        public NoCNinDNException(string message, Exception inner)
            : base(message, inner)
        {
        }
    }
}
