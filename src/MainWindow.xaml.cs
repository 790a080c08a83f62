/*
 * Runs the main window of a certificate tool: on load it reads the CA configuration, restores the
 * trusted certificate from its Base64 setting, loads the user list from an XML file and fills the
 * list of CSPs. Menu handlers open request files and pass them to the view that matches their
 * type, print certificates, and add, import or edit users. After each change to the users,
 * SaveUsers writes them back to the file. MakeRequest_Click builds a PKCS#10 request for the
 * selected user and either sends it to the CA or saves it to a file, depending on the ConnectToCA
 * check box. Static fields carry the chosen CA configuration and the status-bar text block to code
 * outside the window.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Microsoft.Win32;
using CERTENROLLLib;
using Caldatia.Properties;

namespace Caldatia
{
    /// <summary>
    /// Логика взаимодействия для MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        // Шаблоны и RDN из политики УЦ, заполняются Helpers.GetConfigCA
        public static CertTemplates TemplatesCA = new CertTemplates();
        public static List<string> CanUseInRDNs = new List<string>();
        // Строка состояния с выбранной конфигурацией УЦ
        public static TextBlock MbxSelExp;
        /// <summary>
        /// Copied from SelConfig in MakeRequest_Click once the request dialog closes with OK.
        /// </summary>
        public static string SelectedExpansion;
        public static X509Certificate2 SelRootCA;
        public static string SelConfig;
        /// <summary>
        /// When true, MakeRequest_Click wraps a saved request in BEGIN and END NEW CERTIFICATE
        /// REQUEST lines.
        /// </summary>
        public static bool EOFFormat;
        /// <summary>
        /// Read from the settings once, when the class is first used, and used as the starting
        /// folder in SelectCertFromFile.
        /// </summary>
        public static string LastDir = Settings.Default.LastDir;

        // Список пользователей хранится в XML вместо базы Jet
        const string UsersFile = "Files\\users.xml";
        /// <summary>
        /// SaveUsers accepts the changes after each write, so RejectChanges can only undo edits
        /// made since the last save.
        /// </summary>
        usersDataSet usersData = new usersDataSet();
        /// <summary>
        /// Built once on load and refilled from the user's DN before each edit dialog opens.
        /// </summary>
        Grid userForm;

        public MainWindow()
        {
            InitializeComponent();
            // Until a MainWindow has been constructed, MbxSelExp is null and static code cannot
            // update the status text.
            MbxSelExp = SelExpText;
        }

        // Личные сертификаты текущего пользователя
        public static X509Certificate2Collection MyStoreCerts
        {
            // Each read opens the store again and returns a new collection.
            get { return StoreCerts(StoreName.My); }
        }

        // Сертификаты промежуточных УЦ текущего пользователя
        public static X509Certificate2Collection MyStoreCAs
        {
            get { return StoreCerts(StoreName.CertificateAuthority); }
        }

        static X509Certificate2Collection StoreCerts(StoreName storeName)
        {
            X509Store store = new X509Store(storeName, StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadOnly);
            // The certificates are copied into their own collection before the store is closed.
            X509Certificate2Collection certs = new X509Certificate2Collection(store.Certificates);
            store.Close();
            return certs;
        }

        public static X509Certificate2Collection GetCerts(X509FindType findType, string findValue, StoreName storeName, StoreLocation storeLocation)
        {
            X509Store store = new X509Store(storeName, storeLocation);
            store.Open(OpenFlags.ReadOnly);
            // Passing false to Find also returns expired or untrusted certificates.
            X509Certificate2Collection certs = store.Certificates.Find(findType, findValue, false);
            store.Close();
            return certs;
        }

        // Сертификаты из файла .cer, .p7b или .pfx
        public static X509Certificate2Collection GetCerts(string fileName)
        {
            X509Certificate2Collection certs = new X509Certificate2Collection();
            // No password is passed, so a password-protected PFX cannot be imported this way.
            certs.Import(fileName);
            return certs;
        }

        public static X509Certificate2 SelectCertFromFile()
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Title = "Открыть сертификат";
            ofd.InitialDirectory = LastDir;
            ofd.Filter = "Файлы сертификатов (*.cer, *.crt, *.pfx, *.p12, *.p7b)|*.cer;*.crt;*.pfx;*.p12;*.p7b|Все файлы (*.*)|*.*";
            // ShowDialog returns a nullable bool, so comparing it to true treats both cancel and
            // null as no choice.
            if (ofd.ShowDialog() != true)
                return null;
            return SelectCert(GetCerts(ofd.FileName));
        }

        public static X509Certificate2 SelectCertFromStore()
        {
            return SelectCert(MyStoreCerts);
        }

        static X509Certificate2 SelectCert(X509Certificate2Collection certs)
        {
            // The Windows certificate picker returns an empty collection when the user cancels,
            // and then null is returned.
            certs = X509Certificate2UI.SelectFromCollection(certs, "Выбор сертификата", "Выберите сертификат", X509SelectionFlag.SingleSelection);
            if (certs.Count == 0)
                return null;
            return certs[0];
        }

        private void MainWindow1_Loaded(object sender, RoutedEventArgs e)
        {
            // The CA configuration is loaded before the users and CSPs.
            Helpers.GetConfigCA();
            // Сертификат доверенного УЦ хранится только строкой TrustedCert
            if (!String.IsNullOrEmpty(Settings.Default.TrustedCert))
                Settings.Default.CertTrusted = new X509Certificate2(Convert.FromBase64String(Settings.Default.TrustedCert));
            // If the file is missing, the users table stays empty.
            if (File.Exists(UsersFile))
                usersData.ReadXml(UsersFile);
            // Loaded rows are marked unchanged, so a later RejectChanges keeps them and drops only
            // edits made after this point.
            usersData.AcceptChanges();
            // The grid is bound to the table's DefaultView, so rows added or changed in usersData
            // show up without rebinding.
            usersGrid.ItemsSource = usersData.users.DefaultView;
            userForm = DesignersForms.userDesignerForm();

            CCspInformations CSPs = new CCspInformations();
            CSPs.AddAvailableCsps();
            foreach (CCspInformation CSP in CSPs)
                CSPList.Items.Add(CSP.Name);
            // If the saved CSP name is not in the list, SelectedIndex stays at -1 and the first
            // CSP is chosen instead; that selection raises CSPList_SelectionChanged, which stores
            // its name as the new default.
            CSPList.SelectedItem = Settings.Default.CSPdefault;
            if (CSPList.SelectedIndex < 0 && CSPList.Items.Count > 0)
                CSPList.SelectedIndex = 0;
        }

        private void MainWindow1_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Settings changed during the session, such as CSPdefault and ReqSelectPath, are kept
            // only through this save, apart from TrustedCert_Click, which saves at once.
            Settings.Default.Save();
        }

        private void SaveUsers()
        {
            // If WriteXml throws, AcceptChanges is not reached and the edits stay pending.
            usersData.WriteXml(UsersFile);
            usersData.AcceptChanges();
        }

        private void CSPList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            Settings.Default.CSPdefault = (string)CSPList.SelectedItem;
        }

        private void Exit_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private void OpenRequest_Click(object sender, RoutedEventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Title = "Открыть файл запроса";
            ofd.InitialDirectory = Settings.Default.ReqSelectPath;
            ofd.Filter = "Файлы запросов (*.req, *.p10, *.rvc)|*.req;*.p10;*.rvc|Все файлы (*.*)|*.*";
            if (ofd.ShowDialog() != true)
                return;
            // The folder is remembered so the next open dialog starts there.
            Settings.Default.ReqSelectPath = Path.GetDirectoryName(ofd.FileName);

            Window view;
            try
            {
                Request req = new Request(ofd.FileName);
                // Request types choose the window: PKCS10 and signed requests go to ViewRequest,
                // registration requests go to RegRequestView, and a signed revocation request goes
                // to RevRequest only when ConnectToCA is checked.
                switch (req.Type)
                {
                    case Request.Types.PKCS10:
                    case Request.Types.SignedReq:
                    case Request.Types.SignedReqXml:
                        view = new ViewRequest(req);
                        break;
                    case Request.Types.UnsignedReg:
                    case Request.Types.SignedReg:
                        view = new RegRequestView(req);
                        break;
                    case Request.Types.SignedRev:
                        if (ConnectToCA.IsChecked == true)
                            view = new RevRequest(req.ContentRequest);
                        else
                            view = new RegRequestView(req);
                        break;
                    default:
                        // Any other type shows its entry from TypeName and opens nothing.
                        MessageBox.Show("Файл не распознан: " + req.TypeName[req.Type], "Открытие запроса", MessageBoxButton.OK, MessageBoxImage.Warning);
                        return;
                }
            }
            catch (Exception ex)
            {
                // Exceptions from reading the file or from creating a view land here, and the
                // return skips the view, which was never assigned.
                MessageBox.Show(ex.Message, "Ошибка открытия запроса", MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }
            view.Owner = this;
            view.ShowDialog();
        }

        private void RevokeCert_Click(object sender, RoutedEventArgs e)
        {
            RevokeCert dlg = new RevokeCert();
            dlg.Owner = this;
            dlg.ShowDialog();
        }

        private void PrintCert_Click(object sender, RoutedEventArgs e)
        {
            X509Certificate2 cert = SelectCertFromStore();
            if (cert == null)
                return;
            try
            {
                // An error from building or printing the document is shown and does not stop the
                // window.
                Wrd.PrinToWord(Wrd.CertPrint(cert));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Ошибка печати сертификата", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        private void UsersFromStore_Click(object sender, RoutedEventArgs e)
        {
            // The users are saved after the import even if nothing was added.
            new UsersCertificates(usersData.users).usersFromStore(false);
            SaveUsers();
        }

        private void UsersFromFiles_Click(object sender, RoutedEventArgs e)
        {
            new UsersCertificates(usersData.users).usersFromFiles();
            SaveUsers();
        }

        private void NewUser_Click(object sender, RoutedEventArgs e)
        {
            usersDataSet.usersRow row = usersData.users.NewusersRow();
            // The new row is added before the dialog opens; if the dialog is cancelled,
            // RejectChanges in EditUserRow removes it again.
            usersData.users.AddusersRow(row);
            EditUserRow(row);
        }

        private void EditUser_Click(object sender, RoutedEventArgs e)
        {
            DataRowView user = usersGrid.SelectedItem as DataRowView;
            if (user != null)
                EditUserRow(user.Row);
        }

        // Несохранённые изменения, в том числе новая строка, отменяются
        private void EditUserRow(DataRow user)
        {
            // For a new row DN is DBNull, which ToString turns into an empty string, so the form
            // starts blank.
            DNservices.FillFormFromDN(userForm, user["DN"].ToString());
            EditUser dlg = new EditUser(usersData, userForm, user["userID"].ToString());
            dlg.Owner = this;
            if (dlg.ShowDialog() == true)
                SaveUsers();
            else
                usersData.RejectChanges();
        }

        private void UserFromCA_Click(object sender, RoutedEventArgs e)
        {
            UserInfoFromCA dlg = new UserInfoFromCA();
            dlg.Owner = this;
            if (dlg.ShowDialog() != true)
                return;
            UserCA userCA = dlg.UsersListBox.SelectedItem as UserCA;
            // If the dialog returns OK with no user selected, nothing is added.
            if (userCA == null)
                return;
            // The user from the CA is stored straight away, without opening the edit dialog.
            usersDataSet.usersRow row = usersData.users.NewusersRow();
            row.userName = userCA.UserCAName;
            row.DN = userCA.UserCADN;
            row.SNILS = userCA.UserCASNILS;
            usersData.users.AddusersRow(row);
            SaveUsers();
        }

        private void TrustedCert_Click(object sender, RoutedEventArgs e)
        {
            X509Certificate2 cert = SelectCertificates.SelectTrustedCertificate();
            if (cert == null)
                return;
            Settings.Default.CertTrusted = cert;
            // The certificate is kept as a Base64 string; MainWindow1_Loaded turns that string
            // back into CertTrusted at the next start.
            Settings.Default.TrustedCert = Convert.ToBase64String(cert.Export(X509ContentType.SerializedCert));
            Settings.Default.TrustedCertName = cert.Subject;
            Settings.Default.TrustedCertThumbprint = cert.Thumbprint;
            Settings.Default.Save();
        }

        private void MakeRequest_Click(object sender, RoutedEventArgs e)
        {
            DataRowView user = usersGrid.SelectedItem as DataRowView;
            if (user == null)
                return;
            MakeRequestView mrv = new MakeRequestView("Запрос на сертификат");
            mrv.Owner = this;
            if (mrv.ShowDialog() != true)
                return;
            // The status bar shows the chosen configuration in black once the dialog is confirmed.
            SelectedExpansion = SelConfig;
            MbxSelExp.Text = SelConfig;
            MbxSelExp.Foreground = Brushes.Black;

            // Шаблоны администратора видны, если доверенный сертификат несёт EKU администратора ЦР
            X509Certificate2 trusted = Settings.Default.CertTrusted;
            // isAdmin is false when no trusted certificate is set; Find on a one-item collection
            // checks that certificate's application policies, and false lets an expired
            // certificate still count.
            bool isAdmin = trusted != null && new X509Certificate2Collection(trusted)
                .Find(X509FindType.FindByApplicationPolicy, "1.2.643.2.2.34.4", false).Count > 0;
            SelectCertificateTemplate sct = new SelectCertificateTemplate(isAdmin);
            sct.Owner = this;
            // Both cancelling and closing without a template stop here before any request is
            // built.
            if (sct.ShowDialog() != true || sct.certTemplate == null)
                return;

            try
            {
                // The passport text from Passport is passed along with the user's DN, the chosen
                // template and the default CSP; it is empty when the user has no document.
                string pkcs10 = CrtRequest.CreateRequest(user["DN"].ToString(), sct.certTemplate, "", Settings.Default.CSPdefault, Passport(user["userID"].ToString()));
                if (ConnectToCA.IsChecked == true)
                {
                    // PolicyServerList takes priority; URL_CA is used only when it is null or
                    // empty.
                    string url = String.IsNullOrEmpty(CertTemplates.PolicyServerList) ? Settings.Default.URL_CA : CertTemplates.PolicyServerList;
                    CertFromReq certFromReq = new CertFromReq(pkcs10, trusted, url);
                    // The issued certificate is accepted from its Base64 form and then printed
                    // from the certificate object.
                    CrtRequest.AcceptCert(certFromReq.CertInBase64);
                    Wrd.PrinToWord(Wrd.CertPrint(certFromReq.Cert));
                }
                else
                {
                    SaveFileDialog sfd = new SaveFileDialog();
                    sfd.Title = "Сохранить запрос на сертификат";
                    sfd.InitialDirectory = Settings.Default.ReqSelectPath;
                    sfd.Filter = "Файлы запросов (*.req)|*.req|Все файлы (*.*)|*.*";
                    // A DBNull userName turns into an empty string, giving the default file name
                    // ".req".
                    sfd.FileName = user["userName"] + ".req";
                    if (sfd.ShowDialog() != true)
                        return;
                    if (EOFFormat)
                        pkcs10 = "-----BEGIN NEW CERTIFICATE REQUEST-----" + Environment.NewLine + pkcs10.Trim() + Environment.NewLine
                            + "-----END NEW CERTIFICATE REQUEST-----" + Environment.NewLine;
                    File.WriteAllText(sfd.FileName, pkcs10);
                }
            }
            catch (Exception ex)
            {
                // This catch covers building the request, sending it to the CA, accepting and
                // printing the certificate, and writing the file.
                MessageBox.Show(ex.Message, "Ошибка создания запроса на сертификат", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        // Документ пользователя словами запроса: Name Series Number выдан yyyy-MM-dd IssueOrgan
        private string Passport(string userID)
        {
            // userID is pasted into the filter expression as it is, so the text "5" gives the
            // filter userID=5; only the first matching row is used.
            DataRow[] docRows = usersData.Tables["documents"].Select("userID=" + userID);
            // With no document row, or a row whose doc is DBNull, the request gets an empty
            // passport string.
            if (docRows.Length == 0 || docRows[0]["doc"] == DBNull.Value)
                return "";
            ExpandedData expandedData = new ExpandedData();
            // The doc column holds Base64 of UTF-16 XML text; it is decoded to a string and parsed
            // into the ExpandedData tables.
            expandedData.ReadXml(new StringReader(Encoding.Unicode.GetString(Convert.FromBase64String((string)docRows[0]["doc"]))));
            // Only the first Document row is read.
            DataRow doc = expandedData.Document.Rows[0];
            // The parts are joined with single spaces, so Name A, Series 11, Number 222 and
            // IssueOrgan B give "A 11 222 выдан", then the date in yyyy-MM-dd form, then "B".
            return doc["Name"] + " " + doc["Series"] + " " + doc["Number"] + " выдан "
                + ((DateTime)doc["Date"]).ToString("yyyy-MM-dd") + " " + doc["IssueOrgan"];
        }
    }
}
