/*
 * Classifies a request file and extracts its data; a small window shows the result. Request first
 * tries the file as base64 text with PEM markers stripped, then as raw bytes. In either form it
 * tries a CMS envelope, then a bare PKCS#10, then text markers. For a CMS it keeps the
 * verification error, the certificates with the signer last, and the inner content, which it sorts
 * by markers found in its UTF-8 or UTF-16 reading. SubjectAndTemplate fills EKU OIDs, template,
 * passport text and subject from the decoded PKCS#10, and DistinguishedName turns the raw subject
 * into an ordered list of OID=value pairs.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Xml.Linq;
using CERTENROLLLib;
using SysadminsLV.Asn1Parser;
using SysadminsLV.Asn1Parser.Universal;

namespace Caldatia
{
    /// <summary>
    /// Логика взаимодействия для RegRequestView.xaml
    /// </summary>
    public partial class RegRequestView : Window
    {
        private Request req;
        public RegRequestView(Request request)
        {
            req = request;
            InitializeComponent();
            // The signer button appears only when a CMS brought certificates; bare PKCS#10 and
            // unsigned files leave the collection empty.
            if (req.CertColection.Count != 0)
                Signer.Visibility = Visibility.Visible;
        }

        private void RegRequestViewWindow_Loaded(object sender, RoutedEventArgs e)
        {
            ContentRegReq.Text = req.ContentRequest;
        }

        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private void Signer_Click(object sender, RoutedEventArgs e)
        {
            // The last certificate is taken because the Request constructor moves the signer to
            // the end of the collection.
            X509Certificate2UI.DisplayCertificate(req.CertColection[req.CertColection.Count-1]);
        }
    }

    /// <summary>
    /// Класс Request создан для удобной обработки запроса
    /// </summary>
    public class Request : IDisposable
    {
        /// <summary>
        /// Members follow the order of TypeNames, so (int)Type indexes that array; TypeName maps
        /// the same values to lowercase texts.
        /// </summary>
        public enum Types {
            PKCS10,
            UnsignedReg,
            SignedReg,
            SignedReq,
            SignedReqXml,
            SignedRev,
            Unknown,
        }
        /// <summary>
        /// One COM request object is reused for every decode attempt. When a path succeeds, it
        /// holds the request that SubjectAndTemplate reads.
        /// </summary>
        public CX509CertificateRequestPkcs10 PKCS10;
        /// <summary>
        /// Holds the error from signature and certificate checking. Classification continues
        /// regardless, so a request with a failing check still gets a type.
        /// </summary>
        public Exception Exception;
        public Types Type;
        public byte[] RequestBytes;
        public OidCollection EKU;
        public CObjectIds OIDs;
        public DistinguishedName Subject;
        public CX509ExtensionTemplate extensionTemplate;
        public string FileName = "";
        public string Doc = "";
        public X509Certificate2Collection CertColection = new X509Certificate2Collection();
        /// <summary>
        /// Text shown in RegRequestView: the decoded content as text, the subject summary when a
        /// PKCS#10 was decoded, or "EMTY" when building that summary threw.
        /// </summary>
        public string ContentRequest = "";
        public string ContentUnicode = "";
        public string RequestBase64 = "";
        public string[] TypeNames = {
            "Неподписанный запрос формата PKCS#10",
            "Неподписанный запрос на регистрацию в Base64",
            "Подписанный запрос на регистрацию от КриптоПро УЦ 2.0",
            "Подписанный запрос на сертификат PKCS#10 в контейнере PKCS#7",
            "Подписанный XML запрос от АРМ доверенного КриптоПро УЦ 1.5",
            "Подписанный запрос на отзыв от АРМ доверенного КриптоПро УЦ 1.5",
            "Неизвестный тип запроса"
        };
        public Dictionary<Types, string> TypeName = new Dictionary<Types, string>();
        public string[] UseKey = {
            "Цифровая подпись",
            "Неотрекаемость",
            "Шифрование ключей",
            "Шифрование данных",
            "Согласование ключей",
            "Подпись сертификата",
            "Подпись списка отзыва",
            "Только шифрование",
            "Только расшифрование"
        };

        /// <summary>
        /// Конструктор запроса, читает файл запроса в строку, декодирует из Base64, декодит форматы запросов, читает дополнительные атрибуты
        /// </summary>
        /// <param name="FileName">Путь к файлу запроса</param>
        public Request(string FileName)
        {
            this.FileName = FileName;
            this.EKU = new OidCollection();
            OIDs = new CObjectIds();
            extensionTemplate = new CX509ExtensionTemplate();
            PKCS10 = new CX509CertificateRequestPkcs10();
            TypeName.Add(Types.PKCS10, "неподписанный запрос формата PKCS#10");
            TypeName.Add(Types.UnsignedReg, "неподписанный запрос на регистрацию в Base64");
            TypeName.Add(Types.SignedReg, "подписанный запрос на регистрацию от КриптоПро УЦ 2.0");
            TypeName.Add(Types.SignedReq, "подписанный запрос PKCS#10 на сертификат в контейнере PKCS#7");
            TypeName.Add(Types.SignedReqXml, "подписанный XML запрос от АРМ доверенного КриптоПро УЦ 1.5");
            TypeName.Add(Types.SignedRev, "подписанный запрос на отзыв от АРМ доверенного КриптоПро УЦ 1.5");
            TypeName.Add(Types.Unknown, "неизвестный тип запроса");
            SignedCms cms = new SignedCms();
            // The whole file is read as text first. A binary DER file fails base64 decoding and
            // goes to the FormatException branch, which rereads it as bytes.
            RequestBase64 = File.ReadAllText(FileName);
            try
            {
                // Only these four PEM markers are removed; any other header text makes the base64
                // decoding fail and sends the file down the binary path.
                RequestBytes = Convert.FromBase64String(RequestBase64
                    .Replace("-----BEGIN NEW CERTIFICATE REQUEST-----", "")
                    .Replace("-----END NEW CERTIFICATE REQUEST-----", "")
                    .Replace("-----BEGIN CERTIFICATE REQUEST-----", "")
                    .Replace("-----END CERTIFICATE REQUEST-----", ""));
                ContentRequest = Encoding.UTF8.GetString(RequestBytes);
                try
                {
                    // Success here skips both catch blocks and continues to the signature check
                    // below.
                    cms.Decode(RequestBytes);
                }
                catch (Exception)
                {
                    try
                    {
                        // The original text, markers included, is passed on, as the base64-any
                        // decoding accepts PEM framing itself.
                        PKCS10.InitializeDecode(RequestBase64, EncodingType.XCN_CRYPT_STRING_BASE64_ANY);
                        Type = Types.PKCS10;
                        try
                        {
                            ContentRequest = SubjectAndTemplate();
                        }
                        catch (Exception)
                        {
                            ContentRequest = "EMTY";
                        }
                        return;
                    }
                    catch (Exception)
                    {
                        // Text that is valid base64 but neither CMS nor PKCS#10 counts as an
                        // unsigned registration only when it contains the ProfileAttributesChange
                        // tag.
                        if (ContentRequest.Contains("<ProfileAttributesChange>"))
                            Type = Types.UnsignedReg;
                        else
                            Type = Types.Unknown;
                        return;
                    }
                }
            }
            catch (FormatException)
            {
                RequestBytes = File.ReadAllBytes(FileName);
                try
                {
                    cms.Decode(RequestBytes);
                }
                catch (Exception)
                {
                    try
                    {
                        // The PKCS#10 decoder takes a string, so the raw bytes are turned back
                        // into base64 first.
                        string b64 = Convert.ToBase64String(RequestBytes);
                        PKCS10.InitializeDecode(b64, EncodingType.XCN_CRYPT_STRING_BASE64_ANY);
                        Type = Types.PKCS10;
                        try
                        {
                            ContentRequest = SubjectAndTemplate();
                        }
                        catch (Exception)
                        {
                            ContentRequest = "EMTY";
                        }
                        return;
                    }
                    catch (Exception)
                    {
                        Type = Types.Unknown;
                        return;
                    }
                }
            }
            try
            {
                // With false, both the signature and the signer certificates are validated, so a
                // certificate that fails validation also ends up in Exception.
                cms.CheckSignature(false);
            }
            catch (Exception e)
            {
                Exception = e;
            }

            CertColection.AddRange(cms.Certificates);
            // The signer goes last, where the views take it from, whatever the order of the bag.
            X509Certificate2 signer = cms.SignerInfos.Count != 0 ? cms.SignerInfos[0].Certificate : null;
            // A CMS without SignerInfos keeps the bag order, and the view then shows whichever
            // certificate happens to be last.
            if (signer != null)
            {
                CertColection.Remove(signer);
                CertColection.Add(signer);
            }

            // The same bytes are kept in both readings. The registration marker is looked for in
            // the UTF-8 text, and the revocation and XML markers in the UTF-16 text.
            byte[] content = cms.ContentInfo.Content;
            ContentRequest = Encoding.UTF8.GetString(content);
            ContentUnicode = Encoding.Unicode.GetString(content);

            // The checks run in this order and the first match wins; content matching none is
            // treated as a signed PKCS#10.
            if (ContentRequest.Contains("<ProfileAttributesChange>"))
                Type = Types.SignedReg; 
            else if (Regex.Match(ContentUnicode, @"SN\s*=\s*[^,]*,\s*RR\s*=\s*[^,]*,\s*RC\s*=\s*", RegexOptions.IgnoreCase).Success)
            {
                // The pattern needs SN, RR and RC keys in that order, comma-separated, with any
                // spacing and case; for example "sn = 1A, RR=0, rc=" matches. Only then does the
                // UTF-16 text become ContentRequest.
                ContentRequest = ContentUnicode;
                Type = Types.SignedRev;
            }
            else if(ContentUnicode.Contains("<?xml version=\"1.0\" encoding=\"")
                && ContentUnicode.Contains("<Request>")
                && ContentUnicode.Contains("<PKCS10>")
                && ContentUnicode.Contains("<DN>")
                && ContentUnicode.Contains("<EKU>"))
            {
                // All five markers must be present in the UTF-16 text. Elements below are looked
                // up by name without a namespace, so only unqualified elements match.
                Type = Types.SignedReqXml;
                
                XDocument doc = XDocument.Parse(ContentUnicode);
                // Each PKCS10 element reinitializes the decoder, so with several elements the last
                // one wins.
                var el = doc.Descendants("PKCS10").Select((XElement el) => el);
                foreach (XElement elem in el)
                    PKCS10.InitializeDecode(elem.Value, EncodingType.XCN_CRYPT_STRING_BASE64_ANY);
                try
                {
                    ContentRequest = SubjectAndTemplate();
                }
                catch (Exception)
                {
                    ContentRequest = "EMTY";
                }
                var bel = doc.Descendants("ExpandedData").Select((XElement el) => el);
                foreach (XElement elem in bel)
                    Doc = elem.Value;
                // The last ExpandedData value is taken as base64 of UTF-16 XML; text that is not
                // base64 throws FormatException out of the constructor.
                Doc = Encoding.Unicode.GetString(Convert.FromBase64String(Doc));
                if (!String.IsNullOrWhiteSpace(Doc))
                {
                    // The text is built from name, series, number, the word " выдан ", the date
                    // and the issuing body, each followed by a space. The Name loop assigns rather
                    // than appends, so it starts Doc afresh.
                    XDocument pass = XDocument.Parse(Doc);
                    bel = pass.Descendants("Name").Select((XElement el) => el);
                    foreach (XElement elem in bel)
                        Doc = elem.Value + " ";
                    bel = pass.Descendants("Series").Select((XElement el) => el);
                    foreach (XElement elem in bel)
                        Doc = Doc + elem.Value + " ";
                    bel = pass.Descendants("Number").Select((XElement el) => el);
                    foreach (XElement elem in bel)
                        Doc = Doc + elem.Value + " выдан ";
                    bel = pass.Descendants("Date").Select((XElement el) => el);
                    // Substring(0, 10) needs a date value of at least 10 characters; otherwise
                    // ArgumentOutOfRangeException leaves the constructor.
                    foreach (XElement elem in bel)
                        Doc = Doc + elem.Value.Substring(0, 10) + " ";
                    bel = pass.Descendants("IssueOrgan").Select((XElement el) => el);
                    foreach (XElement elem in bel)
                        Doc = Doc + elem.Value + " ";
                }
            }
            else
            {
                Type = Types.SignedReq;
                
                // PKCS10 rqst
                try
                {
                    // Three readings are tried in turn: the content as binary DER, then the UTF-16
                    // text, then the UTF-8 text as base64. Only when all three fail is the last
                    // error shown, and the summary step still runs.
                    PKCS10.InitializeDecode(Convert.ToBase64String(content), EncodingType.XCN_CRYPT_STRING_BASE64_ANY);
                }
                catch
                {
                    try
                    {
                        PKCS10.InitializeDecode(ContentUnicode, EncodingType.XCN_CRYPT_STRING_BASE64_ANY);
                    }
                    catch
                    {
                        try
                        {
                            PKCS10.InitializeDecode(ContentRequest, EncodingType.XCN_CRYPT_STRING_BASE64_ANY);
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message, "ошибка", MessageBoxButton.OK, MessageBoxImage.Error);
                        }
                    }
                }

                try
                {
                    ContentRequest = SubjectAndTemplate();
                }
                catch (Exception)
                {
                    ContentRequest = "EMTY";
                }
            }
        }

        private string SubjectAndTemplate()
        {
            // EKU OIDs are collected from any extension whose OID string contains 2.5.29.37. Each
            // call appends to OIDs, and every constructor path calls this at most once.
            foreach (CX509Extension ext in PKCS10.X509Extensions)
            {
                if (ext.ObjectId.Value.Contains("2.5.29.37"))
                {
                    Asn1Reader ext_asn = new Asn1Reader(Convert.FromBase64String(ext[EncodingType.XCN_CRYPT_STRING_BASE64]));
                    // The reader steps through the nodes inside the extension value, each read as
                    // an OID. An OID without a friendly name is listed under its dotted value.
                    while (ext_asn.MoveNext())// это тоже перебор EKU и OID теперь списком
                    {
                        Asn1ObjectIdentifier ext_use = new Asn1ObjectIdentifier(ext_asn);
                        CObjectId usekey = new CObjectId();
                        usekey.InitializeFromValue(ext_use.Value.Value);
                        usekey.FriendlyName = String.IsNullOrWhiteSpace(ext_use.Value.FriendlyName) ? ext_use.Value.Value : ext_use.Value.FriendlyName;
                        OIDs.Add(usekey);
                    }
                }
            }

            try
            {
                // Each value is the SEQUENCE of two BMPStrings built by
                // Helpers.MakeNameValuePairsAttr. The first MoveNext reaches the key and the
                // second the value.
                foreach (CCryptAttribute cpr in PKCS10.CryptAttributes)
                {
                    if (cpr.ObjectId.Value == "1.3.6.1.4.1.311.13.2.1")// "NameValuePairs"
                        foreach (CX509Attribute cpvl in cpr.Values)
                        {
                            Asn1Reader nvp = new Asn1Reader(Convert.FromBase64String(cpvl[EncodingType.XCN_CRYPT_STRING_BASE64]));
                            nvp.MoveNext();
                            Asn1BMPString key = new Asn1BMPString(nvp);
                            nvp.MoveNext();
                            // Only the keys passport and CertificateTemplate are used. A template
                            // name not found in the configuration leaves the template extension
                            // untouched.
                            if (key.GetDisplayValue() == "passport")
                            {
                                key = new Asn1BMPString(nvp);
                                Doc = key.GetDisplayValue();
                            }
                            else if (key.GetDisplayValue() == "CertificateTemplate")
                            {
                                key = new Asn1BMPString(nvp);
                                CertTemplate ct = MainWindow.TemplatesCA.FindTemplate(key.GetDisplayValue());
                                if (ct != null)
                                    extensionTemplate.InitializeEncode(ct.TemplateID, 1, 0);
                            }
                        }
                }
            }
            catch
            {
                // Reached only when reading the attributes throws. The template then comes from
                // the request's own template OID, and the friendly name shows whether the
                // configuration knows it.
                try
                {
                    extensionTemplate.InitializeEncode(PKCS10.TemplateObjectId, 1, 0);
                    CertTemplate ct = MainWindow.TemplatesCA.FindTemplate(extensionTemplate.TemplateOid);
                    if (ct != null)
                    {
                        extensionTemplate.TemplateOid.FriendlyName = ct.TemplateID.FriendlyName;
                    }
                    else
                        extensionTemplate.TemplateOid.FriendlyName = "(Шаблон с OID" + extensionTemplate.TemplateOid.Value + "не найден в конфигурации УЦ)";
                }
                catch
                {
                    // When that step throws too, a template is matched from the collected EKU
                    // OIDs, then the one named User; with no EKU OIDs, nothing is set.
                    if (OIDs.Count > 0)
                    {
                        CertTemplate ct = MainWindow.TemplatesCA.GetTemplate(OIDs);
                        if (ct != null)
                        {
                            extensionTemplate.InitializeEncode(ct.TemplateID, 1, 0);
                        }
                        else
                        {
                            ct = MainWindow.TemplatesCA.FindTemplate("User");
                            if (ct != null)
                            {
                                extensionTemplate.InitializeEncode(ct.TemplateID, 1, 0);
                            }
                        }
                    }
                }
            }
            // The subject is re-read as DER because DistinguishedName walks the encoded name
            // itself; the returned summary lists one RDN per line.
            Subject = new DistinguishedName(Convert.FromBase64String(PKCS10.Subject[EncodingType.XCN_CRYPT_STRING_BASE64]));
            return Subject.ToString();
        }

        /// <summary>
        /// No field is released here.
        /// </summary>
        public void Dispose()
        {
        }
    }
    public class RelativeDistinguishedName
    {
        public Oid Oid;
        public string Value;

        public override string ToString()
        {
            return (String.IsNullOrWhiteSpace(Oid.FriendlyName) ? Oid.Value : Oid.FriendlyName) + "=" + Value;
        }
        public string Format()
        {
            return Oid.Value + "=" + Value;
        }
    }
    public class DistinguishedName : ObservableCollection <RelativeDistinguishedName> 
    {
        public byte[] RawData;

        /// <summary>
        /// Walks every node of the encoded name in order rather than descending by structure. Each
        /// OBJECT IDENTIFIER is taken as an attribute type and the next node as its value, so RDN
        /// order follows the encoding.
        /// </summary>
        public DistinguishedName(byte[] Subject)
        {
            RawData = Subject;

            Asn1Reader asnReader = new Asn1Reader(Subject);
            while (asnReader.MoveNext())
            {
                if (asnReader.Tag == 6) // OBJECT IDENTIFIER
                {
                    RelativeDistinguishedName aRDN = new RelativeDistinguishedName();
                    Asn1ObjectIdentifier oid = new Asn1ObjectIdentifier(asnReader);
                    aRDN.Oid = new Oid(oid.Value);
                    asnReader.MoveNext();
                    // BMPString, tag 0x1e, is read as big-endian UTF-16. Any other string type is
                    // read as UTF-8, which also covers ASCII-only types such as PrintableString.
                    if(asnReader.Tag == 0x1c) aRDN.Value = new UTF32Encoding(true, false).GetString(asnReader.GetPayload()); // UniversalString is big-endian UTF-32
                    else if (asnReader.Tag == 0x1e) aRDN.Value = Encoding.BigEndianUnicode.GetString(asnReader.GetPayload());
                    else aRDN.Value = Encoding.UTF8.GetString(asnReader.GetPayload());

                    this.Add(aRDN);
                }
            }
        }
        
        public override string ToString()
        {
            string Subj = "";
            // Joins the RDNs with line breaks, with none before the first, so an empty name gives
            // an empty string.
            foreach (RelativeDistinguishedName rdn in this)
            {
                Subj += String.IsNullOrEmpty(Subj) ? "" : Environment.NewLine;
                Subj += rdn.ToString();
            }
            return Subj;
        }
        public string Format()
        {
            string Subj = "";
            foreach (RelativeDistinguishedName rdn in this)
            {
                Subj += String.IsNullOrEmpty(Subj) ? "" : ", ";
                Subj += rdn.Format();
            }
            return Subj;
        }
        /// <summary>
        /// Scans all RDNs, so with repeated OIDs the last value wins; with no match the result is
        /// the empty string.
        /// </summary>
        public string FindValueFromOid(string oid)
        {
            string value = "";
            foreach (RelativeDistinguishedName rdn in this)
            {
                if (rdn.Oid.Value == oid)
                    value = rdn.Value;
            }
            return value;
        }
     }
}
