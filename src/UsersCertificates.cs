/*
 * Turns X.509 certificates, taken from the current user's personal store or from files, into new
 * rows of a caller-supplied users table. For each certificate, userFromCertificate reads the
 * simple name, a formatted subject DN and any SNILS in the subject. It returns null when the table
 * already has a row with that SNILS, or with that DN when there is no SNILS. Otherwise it returns
 * a filled row. Both entry points end by passing their collection to CertificatesToDataTable,
 * which adds the non-null rows.
 */
using System;
using System.Data;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Text.RegularExpressions;
using System.Windows;


namespace Caldatia
{
    class UsersCertificates
    {
        /// <summary>
        /// The caller's table receives all lookups and inserts, so added rows appear in the
        /// caller's data set.
        /// </summary>
        usersDataSet.usersDataTable DataTableusers;

        public UsersCertificates(usersDataSet.usersDataTable DataTable)
        {
            DataTableusers = DataTable;
        }

        usersDataSet.usersRow userFromCertificate(X509Certificate2 Cer)
        {
            usersDataSet.usersRow newRow = DataTableusers.NewusersRow();

            string userName = Cer.GetNameInfo(X509NameType.SimpleName, false);
            DistinguishedName newDN = new DistinguishedName(Cer.SubjectName.RawData);
            string DN = newDN.Format();

            // The lookbehind accepts the label in Cyrillic or Latin or as its OID, with spaces
            // around "=", and captures the digits that follow. With no match, m.Value is empty,
            // which selects the DN lookup below.
            string pattern = @"(?<=(СНИЛС|SNILS|1\.2\.643\.100\.3)\s*=\s*)\d+";
            Match m = Regex.Match(Cer.Subject, pattern,
                        RegexOptions.IgnoreCase | RegexOptions.Compiled, TimeSpan.FromSeconds(1));
            string snils = m.Value;

            // текстовое выражения для поиска пользователя по DN или по СНИЛС
            string SearchString;
            if (snils != "")
            {
                //если есть СНИЛС в сертификате, то ищем по нему
                SearchString = string.Format("SNILS='{0}'", snils);
            }
            else
            {
                //если нет СНИЛСа, то проверяем по DN
                SearchString = string.Format("DN='{0}'", DN.Replace("'", "''"));
            }
            int countThisUsers = DataTableusers.Select(SearchString).Length;
            if (countThisUsers > 0) return null;

            newRow["userName"] = userName;
            newRow["DN"] = DN;
            newRow["SNILS"] = snils;

            pattern = @"(?<=(ОГРН|OGRN|1\.2\.643\.100\.1)\s*=\s*)\d+";
            m = Regex.Match(Cer.Subject, pattern,
                        RegexOptions.IgnoreCase | RegexOptions.Compiled, TimeSpan.FromSeconds(1));
            string ogrn = m.Value;
            // INN is stored only when the subject has no OGRN; with an OGRN present, userINN is
            // left unset.
            if (ogrn == "")
            {
                pattern = @"(?<=(ИНН|INN|1\.2\.643\.3\.131\.1\.1)\s*=\s*)\d+";
                m = Regex.Match(Cer.Subject, pattern,
                            RegexOptions.IgnoreCase | RegexOptions.Compiled, TimeSpan.FromSeconds(1));
                newRow["userINN"] = m.Value;
            }

            return newRow;
        }

        public void CertificatesToDataTable(X509Certificate2Collection Certs)
        {
            foreach (X509Certificate2 Cer in Certs)
            {
                usersDataSet.usersRow newRow = userFromCertificate(Cer);
                // Each accepted row is added before the next certificate is checked, so a second
                // certificate for the same user in one batch is skipped.
                if(newRow!=null) DataTableusers.AddusersRow(newRow);
            }
        }

        public void usersFromStore(bool AllCertificates)
        {
            X509Store store = new X509Store("MY", StoreLocation.CurrentUser);
            // OpenExistingOnly makes Open fail instead of creating the store when it does not
            // exist.
            store.Open(OpenFlags.OpenExistingOnly);

            X509Certificate2Collection Certs = store.Certificates;
            store.Close();

            if (!AllCertificates)
            {
                Certs = X509Certificate2UI.SelectFromCollection(Certs,
                    "Выбор сертификатов", "Выберите сертификаты для добавления пользователей",
                    X509SelectionFlag.MultiSelection);
            }
            CertificatesToDataTable(Certs);
        }

        public void usersFromFiles()
        {
            Microsoft.Win32.OpenFileDialog CertDialog = new Microsoft.Win32.OpenFileDialog();
            CertDialog.Multiselect = true;
            CertDialog.Title = "Выбор файлов сертификатов";
            CertDialog.Filter = "Файлы сертификатов |*.cer;*.crt;*.p12;*.pfx|Все файлы (*.*)|*.*";
            // A remembered folder that no longer exists is reset to the user's documents folder
            // before the dialog opens.
            if (!System.IO.Directory.Exists(Properties.Settings.Default.CertSelectPath))
                Properties.Settings.Default.CertSelectPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            CertDialog.InitialDirectory = Properties.Settings.Default.CertSelectPath;
            CertDialog.CheckFileExists = true;
            if (CertDialog.ShowDialog() != true)
                return;
            // The folder of the first selected file is remembered for the next dialog.
            Properties.Settings.Default.CertSelectPath =
                CertDialog.FileName.Substring(0, CertDialog.FileName.LastIndexOf('\\'));


            X509Certificate2Collection Certs = new X509Certificate2Collection();
            foreach (var FileName in CertDialog.FileNames)
            {
                try
                {
                    // Import adds every certificate the file yields. A file that fails to import
                    // is reported and skipped, and the remaining files are still processed.
                    Certs.Import(FileName);
                }
                catch (Exception)
                {
                    MessageBox.Show(FileName + " не является сертификатом.");
                    continue;
                }
            }
            CertificatesToDataTable(Certs);
        }
    }
}
