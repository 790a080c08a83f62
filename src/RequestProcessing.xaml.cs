/*
 * Submits a PKCS#10 certificate request to the registration service from a dialog window and
 * writes each outcome to its Log text. Both public constructors chain to the private one, which
 * sets up the service client, and then fill in Subject, Doc and PKCS10. When the window loads,
 * CreateOrEditUser either updates the user found by the subject's 1.2.643.100.3 value or registers
 * a new user in the folder GetFolder picks. The request is then submitted and accepted under that
 * user id. On success, the record's RawCertificate goes into Certificate and OkProcessing becomes
 * true, and the caller reads both after the dialog closes.
 */
using CERTENROLLLib;
using System;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;

namespace Caldatia
{
    /// <summary>
    /// Логика взаимодействия для RequestProcessing.xaml
    /// </summary>
    public partial class RequestProcessing : Window
    {
        private Request req;
        private CX509CertificateRequestPkcs10 PKCS10;
        private RegAuthLegacyService.RegAuthLegacyService client;
        /// <summary>
        /// Document text from a "passport" name/value attribute of the request, or from
        /// Request.Doc. It goes into a new user's registration and is stored as an existing user's
        /// Description.
        /// </summary>
        private string Doc = "";
        /// <summary>
        /// Results for the caller. OkProcessing stays false if any step in Processing_Loaded
        /// throws, and Certificate then stays empty.
        /// </summary>
        public string Certificate = "";
        public bool OkProcessing = false;
        private DistinguishedName Subject;

        /// <summary>
        /// Decodes the subject from the request's Base64 name, then scans the attributes with the
        /// given OID for a pair whose first BMPString is "passport". The BMPString after it becomes
        /// Doc.
        /// </summary>
        public RequestProcessing(CX509CertificateRequestPkcs10 pkcs10) : this()
        {
            PKCS10 = pkcs10;
            Subject = new DistinguishedName(Convert.FromBase64String(PKCS10.Subject[EncodingType.XCN_CRYPT_STRING_BASE64]));
            // Any parse failure is swallowed, so a malformed attribute only leaves Doc as it was
            // before the failure.
            try
            {
                foreach (CCryptAttribute cryptAttribute in PKCS10.CryptAttributes)
                {
                    if (cryptAttribute.ObjectId.Value == "1.3.6.1.4.1.311.13.2.1")        // ЗАПРАШИВАЮЩИЙ
                    {
                        foreach (CX509Attribute attributeValue in cryptAttribute.Values)
                        {
                            var bytes = Convert.FromBase64String(attributeValue[EncodingType.XCN_CRYPT_STRING_BASE64]);
                            var reader = new SysadminsLV.Asn1Parser.Asn1Reader(bytes);
                            // Each MoveNext steps to the next ASN.1 element, so the first string
                            // read is the pair's name and the second is its value.
                            reader.MoveNext();
                            var tagString = new SysadminsLV.Asn1Parser.Universal.Asn1BMPString(reader);
                            if (tagString.GetDisplayValue() == "passport")
                            {
                                reader.MoveNext();
                                tagString = new SysadminsLV.Asn1Parser.Universal.Asn1BMPString(reader);
                                Doc = tagString.GetDisplayValue();
                            }
                        }
                    }
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// Reuses the values already parsed into the Request instead of decoding the PKCS#10 again.
        /// </summary>
        public RequestProcessing(Request req) : this()
        {
            this.req = req;
            Subject = req.Subject;
            Doc = req.Doc;
            PKCS10 = req.PKCS10;
        }

        /// <summary>
        /// Both public constructors run this first, so the client and the XAML controls exist
        /// before their bodies set the fields. The URL is the URL_RA setting plus a fixed service
        /// path, and the CertTrusted setting is attached as the client certificate of the HTTP
        /// calls.
        /// </summary>
        private RequestProcessing()
        {
            client = new RegAuthLegacyService.RegAuthLegacyService();
            client.Url = Properties.Settings.Default.URL_RA + "/RA/RegAuthLegacyService.svc";
            client.Timeout = Properties.Settings.Default.TimeOut;
            client.ClientCertificates.Add(Properties.Settings.Default.CertTrusted);
            InitializeComponent();
        }

        /// <summary>
        /// The user is resolved first because the submission needs its id; any exception from
        /// either step lands in the catch below.
        /// </summary>
        private void Processing_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                var userId = CreateOrEditUser();
                var rawReq = Helpers.MakeRawRequest(PKCS10[EncodingType.XCN_CRYPT_STRING_BASE64]);
                var reqId = client.SubmitAndAcceptCertRequest(userId, rawReq, "", "", true, true);
                var record = client.GetCertificateRecordByCertRequestId(reqId, "");
                // The record comes back as XML, and reading it into a DataSet gives a "row" table
                // whose first row holds the new certificate's fields.
                DataSet ds = new DataSet();
                ds.ReadXml(new StringReader(record));
                Log.Text += String.Format("Создан сертификат SN={0} для пользователя {1}",
                    ds.Tables["row"].Rows[0].Field<String>("SerialNumber"), ds.Tables["row"].Rows[0].Field<String>("DisplayName")) + Environment.NewLine;
                Certificate = ds.Tables["row"].Rows[0].Field<String>("RawCertificate");
                // The client is disposed only on success; the failure path aborts it instead.
                client.Dispose();
                OkProcessing = true;
            }
            catch (Exception err)
            {
                // Errors are told apart by substrings of the server's Russian messages, so any
                // other text falls to the last branch, which logs the message, type and HResult.
                if (err.Message.Contains("Недостаточно прав или объект не найден"))
                {
                    Log.Text += Environment.NewLine + "\tОшибка обработки запроса: повторный или неправильный запрос сертификата" + Environment.NewLine;
                }
                else if (err.Message.Contains("При выполнении операции произошла непредвиденная ошибка"))
                {
                    Log.Text += Environment.NewLine + "\tОшибка обработки запроса: в запросе отсутствует шаблон. Сохраните файл PKCS#10 " +
                        "и обработайте его в консоли Администратора ЦР." + Environment.NewLine;
                }
                else
                {
                    Log.Text += Environment.NewLine + "\tОшибка обработки запроса: " + err.Message +
                        Environment.NewLine + err.GetType().ToString() + Environment.NewLine + err.HResult.ToString() + Environment.NewLine;
                }
                client.Abort();
            }
        }
        /// <summary>
        /// Returns the id of an existing user, updated to match the subject, or of a newly
        /// registered one. Any other registration failure is logged and thrown on, so no request
        /// is submitted without a user.
        /// </summary>
        private string CreateOrEditUser()
        {
            string userId = "";
            // Starting folder id. A found user's folder or GetFolder's result replaces it before
            // it is used.
            string folderId = "00000000000000000000000000000000";
            // The change document is built as text: a ProfileAttributesChange root with a From
            // list of stored values and a To list of wanted values.
            string tempFrom = "<From>" + Environment.NewLine;
            string tempTo = "<To>" + Environment.NewLine;
            string tempKeyRequest = "<?xml version=\"1.0\"?>" + Environment.NewLine + "<ProfileAttributesChange>" + Environment.NewLine;
            string tempRequestId = "";
            string tempRawRequest = "";
            string tempPutRequestId = "";
            string tempValue;
            // To holds every OID from MainWindow.CanUseInRDNs that has a non-blank value in the
            // subject, in that list's order.
            foreach (string OID_RDN in MainWindow.CanUseInRDNs)
            {
                tempValue = Subject.FindValueFromOid(OID_RDN);
                if (!string.IsNullOrWhiteSpace(tempValue))
                {
                    // The value is placed inside an XML attribute, so its XML special characters
                    // are escaped.
                    tempTo += String.Format("<Attribute Oid=\"{0}\" Value=\"{1}\"/>", OID_RDN, SecurityElement.Escape(tempValue)) + Environment.NewLine;
                }
            }
            tempTo += "</To>" + Environment.NewLine;
            // The lookup by this value runs only when the subject has it; otherwise the method
            // goes straight to registering a new user.
            var SNILS = Subject.FindValueFromOid("1.2.643.100.3");           // зарегистрирован ли пользователь в УЦ
            if (!string.IsNullOrWhiteSpace(SNILS))
            {
                int resultCount;
                bool resultCountSpecified;
                int totalRowCount;
                bool totalRowCountSpecified;
                string list = client.GetUserRecordList(folderId, "", "", true, true, "OID.1.2.643.100.3" , SNILS, 8, true, 1, true, 1000000, true, true, true, out resultCount, out resultCountSpecified, out totalRowCount, out totalRowCountSpecified);
                StringReader sr = new StringReader(list);
                DataSet ds = new DataSet();
                ds.ReadXml(sr);
                // With no "row" table nothing matched, and control falls through to registration.
                // When several users match, only the first row is used.
                if (ds.Tables.Contains("row"))
                {
                    userId = ds.Tables["row"].Rows[0].Field<String>("UserId");
                    Log.Text += "В БД УЦ найден пользователь UserId=" + userId;
                    folderId = ds.Tables["row"].Rows[0].Field<String>("FolderId");
                    Log.Text += " в папке FolderId=" + folderId + Environment.NewLine;
                    // From is built in the same OID order and text format as To, so the two match
                    // character for character when nothing has changed.
                    foreach (string OID_RDN in MainWindow.CanUseInRDNs)
                    {
                        if (ds.Tables["row"].Columns.Contains("OID." + OID_RDN))
                        {
                            if (!string.IsNullOrWhiteSpace(ds.Tables["row"].Rows[0].Field<String>("OID." + OID_RDN)))
                            {
                                tempFrom += String.Format("<Attribute Oid=\"" + OID_RDN + "\" Value=\""
                                    + SecurityElement.Escape(ds.Tables["row"].Rows[0].Field<String>("OID." + OID_RDN)) + "\"/>") + Environment.NewLine;
                            }
                        }
                    }
                    tempFrom += "</From>" + Environment.NewLine;
                    tempKeyRequest += tempFrom + tempTo + "</ProfileAttributesChange>";
                    // The Replace turns "<From>" and "</From>" into "<To>" and "</To>". If the
                    // stored and subject values are equal (for example one OID holding "abc" on
                    // both sides), the strings are identical and no change request is sent.
                    if (tempTo != tempFrom.Replace("From>", "To>"))
                    {
                        tempRawRequest = Helpers.MakeRawRequest(tempKeyRequest);
                        tempRequestId = client.SubmitAndAcceptRegChangeRequest(userId, tempRawRequest, "");
                        Log.Text += "Данные пользователя скорректированы." + Environment.NewLine;
                    }
                    // Description is rewritten on every run where Doc is non-blank, whether or not
                    // the attribute change was sent.
                    if (!string.IsNullOrWhiteSpace(Doc))            // если есть информация в поле Описание, то занесем ее в учетеую запись пользователя
                    {
                        client.SetUserProperty(userId, "Description", Doc);
                        Log.Text += "Изменены данные документа пользователя." + Environment.NewLine;
                    }
                    return userId;
                }
            }
            // A new user's document carries only the To list.
            tempKeyRequest += tempTo + "</ProfileAttributesChange>";
            tempRawRequest = Helpers.MakeRawRequest(tempKeyRequest);
            folderId = GetFolder();
            try
            {
                tempPutRequestId = client.SubmitAndAcceptRegRequest(folderId, tempRawRequest, "", "", Doc, "", true, true);
                Log.Text += "Новый пользователь requestId=" + tempPutRequestId + "; ";
                var user = client.GetUserRecordByRegRequestId(tempPutRequestId, "");
                DataSet ds = new DataSet();
                ds.ReadXml(new StringReader(user));
                userId = ds.Tables["row"].Rows[0].Field<String>("UserId");
                Log.Text += "UserId=" + userId + " папка FolderId=" + folderId + Environment.NewLine;
                return userId;
            }
            catch (Exception err)
            {
                // For a duplicate key set, the first lowercase GUID in the message is taken as the
                // owner. The owner's active registration request for these key attributes leads to
                // the user id that is returned.
                if (err.Message.Contains("Пользователь с таким ключевым набором атрибутов уже существует"))
                {
                    Regex rexGuid = new Regex(@"[\da-f]{8}-[\da-f]{4}-[\da-f]{4}-[\da-f]{4}-[\da-f]{12}");
                    MatchCollection matches = rexGuid.Matches(err.Message);
                    var ownerUserId = matches[0].Value;               // Id пользователя - владельца первого совпавшего сертификата
                    var rec = client.GetActiveRegRequestIdByKeyAttributes(ownerUserId, tempKeyRequest, true, true);
                    DataSet ds = new DataSet();
                    ds.ReadXml(new StringReader(rec));
                    var regReqId = ds.Tables["row"].Rows[0].Field<String>("RegRequestId");
                    var user = client.GetUserRecordByRegRequestId(regReqId, "");
                    DataSet ds2 = new DataSet();
                    ds2.ReadXml(new StringReader(user));
                    userId = ds2.Tables["row"].Rows[0].Field<String>("UserId");
                    return userId;
                }
                else
                {
                    // Rethrown so Processing_Loaded reports the failure and submits nothing.
                    Log.Text += "Ошибка создания нового пользователя: " + err.Message + Environment.NewLine;
                    throw;
                }
            }
        }
        /// <summary>
        /// Chooses the folder for a new user. The default is the first folder whose FolderId equals
        /// its TemplateSetFolderId.
        /// </summary>
        private string GetFolder()
        {
            string folder = "";
            //получаем FolderId папки набора шаблонов
            int resultCount;
            bool resultCountSpecified;
            int totalRowCount;
            bool totalRowCountSpecified;
            var list = client.GetFolderRecordList("", "", true, true, "", "", 8, true, 1, true, 100000, true, true, true, out resultCount, out resultCountSpecified, out totalRowCount, out totalRowCountSpecified);
            DataSet ds = new DataSet();
            ds.ReadXml(new StringReader(list));            
            // The Select filter compares two columns of the same row; when no row qualifies,
            // indexing [0] throws.
            folder = (string)ds.Tables["row"].Select("FolderId=TemplateSetFolderId")[0]["FolderId"];
            // With a 1.2.643.100.1 value present, users sharing it are searched, and the folder of
            // the first match outside the default folder wins. For example, with default F1 and
            // matches in F1 then F2, the result is F2.
            var OGRN = Subject.FindValueFromOid("1.2.643.100.1");
            if (string.IsNullOrWhiteSpace(OGRN))
                return folder;
            var list2 = client.GetUserRecordList("", "", "", true, true, "OID.1.2.643.100.1", OGRN, 8, true, 1, true, 1000000, true, true, true, out resultCount, out resultCountSpecified, out totalRowCount, out totalRowCountSpecified);
            DataSet ds2 = new DataSet();
            ds2.ReadXml(new StringReader(list2));
            if (!ds2.Tables.Contains("row"))
                return folder;
            string selectString = String.Format("FolderId<>'" + folder + "'");
            DataRow[] folders = ds2.Tables["row"].Select(selectString);
            if (folders.Count() == 0)
                return folder;
            else
                return (string)folders[0]["FolderId"];
        }
               
        /// <summary>
        /// Only closes the window; the caller reads Certificate and OkProcessing afterwards.
        /// </summary>
        private void Ok_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

    }
}
