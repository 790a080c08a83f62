/*
 * Shows a parsed certificate request in a window and offers actions on it. ReqProperties turns the
 * Request into name/value rows bound to the window's list: subject, requester, key, usages,
 * templates, CSP, document and error. ViewRequest shows warning labels based on those rows and on
 * the Request. From the window the request can be saved as Base64 PKCS#10, or signed with the
 * CertTrusted certificate and saved. It can also be sent through RequestProcessing, whose
 * certificate is written next to the request file as .cer and packed into a .zip.
 */
using CERTENROLLLib;
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.IO.Compression;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows;
using Microsoft.Win32;
using SysadminsLV.Asn1Parser;
using SysadminsLV.Asn1Parser.Universal;

namespace Caldatia
{
    #region ViewRequest
    /// <summary>
    /// Логика взаимодействия для RequestView.xaml
    /// </summary>
    public partial class ViewRequest : Window
    {
        private ReqProperties reqProperties;
        /// <summary>
        /// Becomes true after a successful processing run; the caller reads it once the window
        /// closes.
        /// </summary>
        public bool ReqIsProcessing = false;
        private Request req;
        private MainWindow WindowMain = (MainWindow)(Application.Current.MainWindow);
        public ViewRequest(Request req)
        {
            this.req = req;
            // Must run before the req.Doc check below, because building the rows can set req.Doc
            // from a "passport" attribute.
            reqProperties = new ReqProperties(req);
            InitializeComponent();
            // Only an explicit false hides the processing button; an indeterminate (null) check
            // state leaves it visible.
            if (WindowMain.ConnectToCA.IsChecked == false)
            {
                Processing.Visibility = Visibility.Hidden;
            }
            Properties.DataContext = reqProperties;
            Properties.SelectedIndex = 0;
            Properties.Focus();
            Title = Title + " " + new FileInfo(req.FileName).Name;

            // An empty signer collection means the request is unsigned. The sign button appears
            // only if a CertTrusted certificate is configured.
            if (req.CertColection.Count == 0) {
                Unsigned.Visibility = Visibility.Visible;
                if (Caldatia.Properties.Settings.Default.CertTrusted != null)
                    SignReq.Visibility = Visibility.Visible;
            }
            else Signer.Visibility = Visibility.Visible;
            if (string.IsNullOrWhiteSpace(req.Doc))
                NoDoc.Visibility = Visibility.Visible;
            // Warnings rely on the exact Russian row names used in ReqProperties. No2012 shows
            // when the key row lacks "2012", and NoSNILS shows when the subject row lacks all
            // three markers.
            foreach (ReqProperty prop in reqProperties)
            {
                if (prop.Name.Contains("Открытый ключ") && !prop.Value.Contains("2012"))
                {
                    No2012.Visibility = Visibility.Visible;
                }
                if (prop.Name.Contains("Субъект") && (!prop.Value.Contains("СНИЛС") && !prop.Value.Contains("SNILS") && !prop.Value.Contains("1.2.643.100.3")))
                    NoSNILS.Visibility = Visibility.Visible;
            }
            if (req.Exception != null)
            {
                Error.Text = req.Exception.GetType().Name + ", " + req.Exception.HResult.ToString();
                Error.Visibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// The last certificate in the collection is treated as the signer, as in the "Запросивший"
        /// row.
        /// </summary>
        private void Signer_Click(object sender, RoutedEventArgs e)
        {
            X509Certificate2UI.DisplayCertificate(req.CertColection[req.CertColection.Count - 1]);
        }

        private void Ok_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private void SaveToFile_Click(object sender, RoutedEventArgs e)
        {
            // The suggested name is the request file's name with its extension changed to .p10.
            string tempReqFileName = Path.ChangeExtension(req.FileName, ".p10");
            FileInfo file = new FileInfo(tempReqFileName);
            SaveFileDialog saveReqDialog = new SaveFileDialog
            {
                Title = "Выбор файла для сохранения запроса PKCS#10",
                InitialDirectory = file.DirectoryName,
                CheckFileExists = false,
                Filter = "Файлы баз данных (*.p10)|*.p10|Все файлы (*.*)|*.*",
                FileName = tempReqFileName,
            };
            if (saveReqDialog.ShowDialog() != true) return;
            // The file holds the Base64 text of the PKCS#10 request.
            File.WriteAllText(saveReqDialog.FileName, req.PKCS10[EncodingType.XCN_CRYPT_STRING_BASE64]);
        }

        private void Processing_Click(object sender, RoutedEventArgs e)
        {
            // The dialog is modal, so its results are read only after it closes.
            RequestProcessing signWindows = new RequestProcessing(req) { Owner = this };
            signWindows.ShowDialog();
            if (signWindows.OkProcessing == true)
            {
                // Both files sit next to the request file with the same base name; an existing
                // .cer or .zip is overwritten.
                string certFile = Path.Combine(Path.GetDirectoryName(req.FileName), Path.GetFileNameWithoutExtension(req.FileName) + ".cer");
                string zipPath = Path.Combine(Path.GetDirectoryName(req.FileName), Path.GetFileNameWithoutExtension(req.FileName) + ".zip");
                File.WriteAllText(certFile, signWindows.Certificate);
               
                string certEntryName = Path.GetFileName(certFile);
                // The zip gets a single entry copied from the .cer file just written. Its entry
                // name is encoded with code page 866.
                using (FileStream zipToOpen = new FileStream(zipPath, FileMode.Create, FileAccess.Write))
                {
                    using (FileStream tempFile = new FileStream(certFile, FileMode.Open, FileAccess.Read))
                    {
                        using (ZipArchive archive = new ZipArchive(zipToOpen, ZipArchiveMode.Create, false, Encoding.GetEncoding(866)))
                        {
                            using (Stream certStream = archive.CreateEntry(certEntryName).Open())
                            {
                                tempFile.CopyTo(certStream);
                            }
                        }
                    }
                }
                ReqIsProcessing = true;
            }
        }

        /// <summary>
        /// The request is signed before the save dialog opens, so a missing certificate or a
        /// signing error stops the action before a file is chosen.
        /// </summary>
        private void SignReq_Click(object sender, RoutedEventArgs e)
        {
            SaveFileDialog saveReqDialog = new SaveFileDialog
            {
                CheckFileExists = false,
                InitialDirectory = Path.GetDirectoryName(req.FileName),
                FileName = Path.GetFileNameWithoutExtension(req.FileName) + ".req",
                Filter = "Файлы запросов (*.req)|*.req|Все файлы (*.*)|*.*",
            };
            if (Caldatia.Properties.Settings.Default.CertTrusted == null)
            {
                MessageBox.Show("Отсутствует сертификат доверенного.", "Ошибка подписания",
                    MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }
            string signedReq;
            try
            {
                signedReq = Sign.Create(req.PKCS10[EncodingType.XCN_CRYPT_STRING_BASE64], Caldatia.Properties.Settings.Default.CertTrusted);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Ошибка подписания запроса", MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }
            if (saveReqDialog.ShowDialog() == false) return;
            File.WriteAllText(saveReqDialog.FileName, signedReq);
            // Remembers the folder of the saved file, which is the text before its last backslash.
            Caldatia.Properties.Settings.Default.ReqSelectPath = saveReqDialog.FileName.Substring(0, saveReqDialog.FileName.LastIndexOf('\\'));
            MessageBox.Show("Запрос сертификата ЭП сохранен в файл \"" + saveReqDialog.FileName + "\" для передачи в УЦ");
            // Collapsed after saving so the request is not signed twice from this window.
            SignReq.Visibility = Visibility.Collapsed;
        }
    }
    #endregion

    #region ReqProperty
    /// <summary>
    /// A fixed name/value row; neither property can change after construction.
    /// </summary>
    public class ReqProperty
    {
        public string Name { get; } = "";
        public string Value { get; } = "";
        public ReqProperty(string Name, string Value)
        {
            this.Name = Name;
            this.Value = Value;
        }
    }

    #endregion

    #region ReqProperties
    /// <summary>
    /// Свойства запроса
    /// </summary>
    public class ReqProperties : ObservableCollection<ReqProperty>
    {
        /// <summary>
        /// Rows are added in a fixed order. Their names are what ViewRequest searches when it
        /// chooses its warnings.
        /// </summary>
        public ReqProperties(Request req)
        {
            //субъект
            try
            {
                // If the subject cannot be turned into text, the row shows "EMPTY" instead of
                // failing the whole list.
                Add(new ReqProperty("Субъект", req.Subject.ToString()));
            }
            catch
            {
                Add(new ReqProperty("Субъект", "EMPTY"));
            }
            //эмитент
            if (req.CertColection.Count != 0)
            {
                // The requester is the subject of the last certificate in the signer collection.
                DistinguishedName Emitent = new DistinguishedName(req.CertColection[req.CertColection.Count - 1].SubjectName.RawData);
                Add(new ReqProperty("Запросивший", Emitent.ToString()));
            }
            //запрос
            Add(new ReqProperty("Открытый ключ", req.PKCS10.PublicKey.Algorithm.FriendlyName + Environment.NewLine
                + Environment.NewLine + req.PKCS10.PublicKey[EncodingType.XCN_CRYPT_STRING_HEX]));
            // Extension OIDs are matched by substring, and one extension can add at most one row
            // per branch.
            foreach (CX509Extension X509Ext in req.PKCS10.X509Extensions)
            {
                Asn1Reader reader = new Asn1Reader(Convert.FromBase64String(X509Ext[EncodingType.XCN_CRYPT_STRING_BASE64]));
                //использование ключа
                if (X509Ext.ObjectId.Value.Contains("2.5.29.15"))
                {
                    // The first payload byte of the BIT STRING is its count of unused bits.
                    // Bit i of the first data byte, counted from its most significant bit,
                    // picks req.UseKey[i]. Only the first data byte is read.
                    int intKeyUsage = reader.GetPayload()[1];
                    // Example: a data byte 0xA0 (1010 0000) sets bits 0 and 2, which gives
                    // "UseKey[0], UseKey[2]" joined with a comma.
                    string keyUsage = "";
                    int usage = 0x80;
                    for (int i = 0; i < 8; i++)
                    {
                        if ((intKeyUsage & (usage >> i)) != 0)
                        {
                            if (keyUsage != "") keyUsage += ", ";
                            keyUsage += req.UseKey[i];
                        }
                    }
                    Add(new ReqProperty("Использование ключа", keyUsage));
                }
                //улучшенное использование ключа
                if (X509Ext.ObjectId.Value.Contains("2.5.29.37"))
                {
                    string enhancedKeyUsage = "";
                    // The list is built from req.OIDs rather than from this extension's bytes. The
                    // same OIDs select the CA template shown when one matches.
                    foreach (CObjectId objId in req.OIDs)
                    {
                        enhancedKeyUsage += objId.Value + " (" + objId.FriendlyName +
                        ")" + Environment.NewLine;
                    }
                    Add(new ReqProperty("Улучшенный ключ", enhancedKeyUsage));
                    CertTemplate template;
                    template = MainWindow.TemplatesCA.GetTemplate(req.OIDs);
                    if (template != null)
                    {
                        Add(new ReqProperty("Шаблон УЦ", template.ToString()));
                    }
                }
                //шаблон сертификата
                if (X509Ext.ObjectId.Value.Contains("1.3.6.1.4.1.311.21.7"))
                {
                    // Taken from req.extensionTemplate, which was parsed earlier, not from this
                    // extension's bytes.
                    string template = req.extensionTemplate.TemplateOid.Value +
                        "(" + req.extensionTemplate.TemplateOid.FriendlyName + ")" + Environment.NewLine;
                    template += "Версия " + req.extensionTemplate.MajorVersion.ToString() +
                        "." + req.extensionTemplate.MinorVersion.ToString();
                    Add(new ReqProperty("Шаблон", template));
                }
            }
            foreach (CCryptAttribute pkcs9 in req.PKCS10.CryptAttributes)
            {
                foreach (CX509Attribute mass in pkcs9.Values)
                {
                    //CSP
                    if (pkcs9.ObjectId.Value == "1.3.6.1.4.1.311.13.2.2")
                    {
                        // After two MoveNext steps the reader sits on the string that is shown as
                        // the CSP name.
                        var bytes = Convert.FromBase64String(mass[EncodingType.XCN_CRYPT_STRING_BASE64]);
                        var reader = new Asn1Reader(bytes);
                        reader.MoveNext();
                        reader.MoveNext();
                        var fieldString = new Asn1BMPString(reader);
                        Add(new ReqProperty("CSP подачи запроса", fieldString.GetDisplayValue()));
                    }
                    //ЗАПРАШИВАЮЩИЙ
                    if (pkcs9.ObjectId.Value == "1.3.6.1.4.1.311.13.2.1")
                    {
                        // Reads the name first and moves to the value before comparing. A
                        // "passport" value overwrites req.Doc on the shared Request. A
                        // "CertificateTemplate" value is shown through FindTemplate, or as the raw
                        // name if no template matches.
                        var bytes = Convert.FromBase64String(mass[EncodingType.XCN_CRYPT_STRING_BASE64]);
                        var reader = new Asn1Reader(bytes);
                        reader.MoveNext();
                        var tagString = new Asn1BMPString(reader);
                        reader.MoveNext();
                        if (tagString.GetDisplayValue() == "passport")
                        {
                            tagString = new Asn1BMPString(reader);
                            req.Doc = tagString.GetDisplayValue();
                        }
                        else
                            if (tagString.GetDisplayValue() == "CertificateTemplate")
                        {
                            tagString = new Asn1BMPString(reader);
                            CertTemplate template;
                            template = MainWindow.TemplatesCA.FindTemplate(tagString.GetDisplayValue());
                            if (template != null)
                                Add(new ReqProperty("Имя шаблона в запросе", template.ToString()));
                            else
                                Add(new ReqProperty("Имя шаблона в запросе", tagString.GetDisplayValue()));
                        }
                    }
                }
            }
            // Added after the scan, so it shows either a Doc set beforehand or one just read from
            // an attribute.
            if (!string.IsNullOrWhiteSpace(req.Doc))
            {
                Add(new ReqProperty("Документ", req.Doc));
            }
            // The error row repeats the message, type name and HResult that ViewRequest also shows
            // in its error label.
            if (req.Exception != null)
            {
                Add(new ReqProperty("ОШИБКА", req.Exception.Message + Environment.NewLine + "Тип исключения: "
                    + req.Exception.GetType().Name + Environment.NewLine + "HResult=" + req.Exception.HResult));
            }
        }
    }
    #endregion
}
