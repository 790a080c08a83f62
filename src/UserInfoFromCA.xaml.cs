/*
 * Provides a dialog that searches a registration authority web service for users and lets the
 * operator pick one. Enter in the search box or the search button builds a ListUserCA from the
 * typed text. That object queries the service, parses the returned XML rows into UserCA objects
 * and becomes the data context of the result panel. Enter or a double click in the list then
 * closes the dialog with a true result. Service and parsing errors are shown in a message box, and
 * the list stays empty or partly filled.
 */
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Security.Cryptography.X509Certificates;
using Caldatia.RegAuthLegacyService;

namespace Caldatia
{
    /// <summary>
    /// Логика взаимодействия для UserInfoFromCA.xaml
    /// </summary>
    public partial class UserInfoFromCA : Window
    {
        /// <summary>
        /// Holds the result of the latest search; each search replaces it with a new object, and it
        /// stays null until the first search.
        /// </summary>
        public ListUserCA ListUser;

        public UserInfoFromCA()
        {
            InitializeComponent();
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // The wait cursor spans the whole service call, which runs synchronously inside the
            // ListUserCA constructor and blocks the UI thread until it returns.
            this.Cursor = Cursors.Wait;
            ListUser = new ListUserCA(SearchTextBox.Text);
            ListUserCAPanel.DataContext = ListUser;
            UsersListBox.SelectedIndex = 0;
            // Focus moves to the result list so that the next Enter reaches UsersListBox_KeyDown
            // and confirms the selection.
            UsersListBox.Focus();

            this.Cursor = Cursors.Arrow;
        }

        private void UserInfoFromCA1_Loaded(object sender, RoutedEventArgs e)
        {
            SearchTextBox.Focus();
        }

        private void SearchTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return) Button_Click(sender, e);
        }

        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            // Setting DialogResult closes a window shown with ShowDialog and makes that call
            // return true.
            this.DialogResult = true;
        }

        private void UsersListBox_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            Button_Click_1(sender, e);
        }

        private void UsersListBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return) Button_Click_1(sender, e);
        }
    }

    /// <summary>
    /// Holds one user: the service user id, the common name, a DN string built from every OID
    /// column, and the SNILS or an empty string.
    /// </summary>
    public class UserCA
    {
        public UserCA(string UserCAID, string UserCAName, string UserCADN, string UserCASNILS)
        {
            this.UserCAID = UserCAID;
            this.UserCAName = UserCAName;
            this.UserCADN = UserCADN;
            this.UserCASNILS = UserCASNILS;
        }
        public string UserCAID { get; }
        public string UserCAName { get; }
        public string UserCADN { get; }
        public string UserCASNILS { get; }
    }

    /// <summary>
    /// The constructor fills the collection with one or more service calls; Users keeps the raw XML
    /// returned by the last call made.
    /// </summary>
    public class ListUserCA : System.Collections.ObjectModel.ObservableCollection<UserCA>
    {
        public string Users = "";

        public ListUserCA(string SearchString)
        {
            // Any failure, whether in service setup, the network, a timeout or XML parsing, is
            // caught at the end and shown in a message box. The constructor therefore never
            // throws, and the collection keeps the rows added before the failure.
            try
            {
                RegAuthLegacyService.RegAuthLegacyService svc = new RegAuthLegacyService.RegAuthLegacyService();
                // The fixed endpoint path is appended to the configured base URL. The configured
                // client certificate and timeout apply to every query below.
                svc.Url = Properties.Settings.Default.URL_RA + "/RA/RegAuthLegacyService.svc";
                svc.ClientCertificates.Add(Properties.Settings.Default.CertTrusted);
                svc.Timeout = Properties.Settings.Default.TimeOut;

                int resultCount;
                bool resultCountSpecified;
                int totalRowCount;
                bool totalRowCountSpecified;

                // Blank input sends an empty identity type and value with matching ignored, so the
                // service gets no identity filter.
                if (string.IsNullOrWhiteSpace(SearchString))
                {
                    Users = svc.GetUserRecordList("", "", "OID.2.5.4.4", true, //subjectNameType
                        true, "", "",     //Identity
                        IdentityMatchingType.Ignore,
                        true, 1,
                        true, 1, true, 1000000, true, true, true,
                        out resultCount, out resultCountSpecified, out totalRowCount, out totalRowCountSpecified);
                }
                else
                {
                    // All-digit input is dispatched by length: 11 digits query by SNILS, 10 or 12
                    // by INN, 13 by OGRN. For example, "12345678901" has 11 digits and goes to the
                    // SNILS query. Any other length matches no branch, so Users stays empty and no
                    // rows are added.
                    if (SearchString.All(char.IsDigit))
                    {
                        //если цифры
                        if (SearchString.Count() == 11)
                        {
                            Users = svc.GetUserRecordList("", "", "OID.2.5.4.4", true, //subjectNameType
                                true, "OID.1.2.643.100.3", SearchString,     //СНИЛС
                                IdentityMatchingType.Ignore,
                                true, 1,
                                true, 1, true, 1000000, true, true, true,
                                out resultCount, out resultCountSpecified, out totalRowCount, out totalRowCountSpecified);
                        }
                        else if (SearchString.Count() == 10 || SearchString.Count() == 12)
                        {
                            //ИНН
                            Users = svc.GetUserRecordList("", "", "OID.2.5.4.4", true, //subjectNameType
                                true, "OID.1.2.643.3.131.1.1", SearchString,     //ИНН
                                IdentityMatchingType.Ignore,
                                true, 1,
                                true, 1, true, 1000000, true, true, true,
                                out resultCount, out resultCountSpecified, out totalRowCount, out totalRowCountSpecified);
                        }
                        else if (SearchString.Count() == 13)
                        {
                            //ОГРН юридических лиц
                            Users = svc.GetUserRecordList("", "", "OID.2.5.4.4", true, //subjectNameType
                                true, "OID.1.2.643.100.1", SearchString,     //ОГРН
                                IdentityMatchingType.Ignore,
                                true, 1,
                                true, 1, true, 1000000, true, true, true,
                                out resultCount, out resultCountSpecified, out totalRowCount, out totalRowCountSpecified);
                        }
                    }
                    else
                    {
                        // The word count picks the fallback used after the common-name query: a
                        // single word is tried as a surname, and two or more words as a given
                        // name. For "abc def" nameNums is 2.
                        int nameNums = SearchString.Split(new string[] { " " },
                            StringSplitOptions.RemoveEmptyEntries).Length;

                        // Text input is first matched as a prefix of the common name.
                        Users = svc.GetUserRecordList("", "", "OID.2.5.4.4", true, //subjectNameType
                            true, "OID.2.5.4.3", SearchString,     //Общее имя
                            IdentityMatchingType.Begin,
                            true, 1,
                            true, 1, true, 1000000, true, true, true,
                            out resultCount, out resultCountSpecified, out totalRowCount, out totalRowCountSpecified);

                        // The only test for whether a query found anyone is the "<z:row" marker in
                        // the reply. Each fallback runs only when the query before it returned no
                        // row.
                        if (!Users.Contains("<z:row"))
                        {
                            if (nameNums == 1)
                            {
                                Users = svc.GetUserRecordList("", "", "OID.2.5.4.4", true, //subjectNameType
                                    true, "OID.2.5.4.4", SearchString,     //Фамилия
                                    IdentityMatchingType.Begin,
                                    true, 1,
                                    true, 1, true, 1000000, true, true, true,
                                    out resultCount, out resultCountSpecified, out totalRowCount, out totalRowCountSpecified);
                            }
                            else
                            {
                                Users = svc.GetUserRecordList("", "", "OID.2.5.4.4", true, //subjectNameType
                                    true, "OID.2.5.4.42", SearchString,     //Имя
                                    IdentityMatchingType.Begin,
                                    true, 1,
                                    true, 1, true, 1000000, true, true, true,
                                    out resultCount, out resultCountSpecified, out totalRowCount, out totalRowCountSpecified);
                            }
                            // If the surname or given-name query also found nothing, organisation
                            // is tried next and then department.
                            if (!Users.Contains("<z:row"))
                            {
                                Users = svc.GetUserRecordList("", "", "OID.2.5.4.4", true, //subjectNameType
                                    true, "OID.2.5.4.10", SearchString,     //Организация
                                    IdentityMatchingType.Begin,
                                    true, 1,
                                    true, 1, true, 1000000, true, true, true,
                                    out resultCount, out resultCountSpecified, out totalRowCount, out totalRowCountSpecified);

                                if (!Users.Contains("<z:row"))
                                {
                                    Users = svc.GetUserRecordList("", "", "OID.2.5.4.4", true, //subjectNameType
                                        true, "OID.2.5.4.11", SearchString,     //Отдел
                                        IdentityMatchingType.Begin,
                                        true, 1,
                                        true, 1, true, 1000000, true, true, true,
                                        out resultCount, out resultCountSpecified, out totalRowCount, out totalRowCountSpecified);
                                }
                            }
                        }
                    }
                }

                // Rows are parsed only when the final reply holds at least one row element;
                // otherwise the collection stays empty.
                if (Users.Contains("<z:row"))
                {
                    DataSet MDS = new System.Data.DataSet();
                    // ReadXml infers a table named "row" from the row elements, with the union of
                    // their fields as columns. A row that lacks a field gets null from
                    // Field<string>.
                    MDS.ReadXml(new StringReader(Users));

                    foreach (DataRow element in MDS.Tables["row"].Rows)
                    {
                        string UserId = element.Field<string>("UserId");
                        string UserName = element.Field<string>("OID.2.5.4.3");
                        string UserDN = "";
                        foreach (DataColumn col in MDS.Tables["row"].Columns)
                        {
                            if (col.ColumnName.Contains("OID."))
                            {
                                if (!string.IsNullOrEmpty(UserDN)) UserDN += ", ";
                                UserDN += col.ColumnName.Replace("OID.", "") + "=" + element.Field<string>(col.ColumnName);
                            }
                        }
                        // A search without any insurance number, e.g. by organisation, gives no such column.
                        string UserSNILS = MDS.Tables["row"].Columns.Contains("OID.1.2.643.100.3") ? element.Field<string>("OID.1.2.643.100.3") : "";

                        // Adding to the observable collection raises a change notification for any
                        // bound view.
                        this.Add(new UserCA(UserId, UserName, UserDN, UserSNILS));
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

    }

}
