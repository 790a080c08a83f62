/*
 * Dialog for choosing the CA certificate and CA configuration before a request is made. One list
 * is filled with certificates and the other with MainWindow.TemplatesCA.GetConfigs(). On OK the
 * choices are written into MainWindow's static fields and CertTemplates.PolicyServerList. Either
 * list can be replaced from a file, a certificate file or a policy XML, without leaving the
 * dialog.
 */
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;

namespace Caldatia
{
    /// <summary>
    /// Логика взаимодействия для MakeRequestView.xaml
    /// </summary>
    public partial class MakeRequestView : Window
    {
        private X509Certificate2Collection Certificates;
        public MakeRequestView(string Title)
        {
            this.Title = Title;
            InitializeComponent();
            Certificates = MainWindow.MyStoreCerts;
            // With no CA certificates found, the list is extended with the current user's
            // personal-store certificates matching the configured subject DN or the configured
            // thumbprint.
            if (MainWindow.MyStoreCAs.Count == 0)
            {
                MessageBox.Show("Наборы сертификатов УЦ был сформирован из сертификата конфигурации УЦ," +
                    " поскольку не было найдено ни одного сертификата УЦ в хранилище, информация может" +
                    " оказаться некорректной!", "Нет сертификатов УЦ", MessageBoxButton.OK, MessageBoxImage.Information);
                Certificates.AddRange(MainWindow.GetCerts(X509FindType.FindBySubjectDistinguishedName, Caldatia.Properties.Settings.Default.TrustedCertName, StoreName.My, StoreLocation.CurrentUser));
                Certificates.AddRange(MainWindow.GetCerts(X509FindType.FindByThumbprint, Caldatia.Properties.Settings.Default.TrustedCertThumbprint, StoreName.My, StoreLocation.CurrentUser));
            }
            else Certificates.AddRange(MainWindow.MyStoreCAs);
        }

        private void MakeRequestViewWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // Each opening clears any earlier expansion choice and marks the indicator red, so a
            // choice from a previous request does not carry over.
            MainWindow.MbxSelExp.Foreground = Brushes.Red;
            MainWindow.SelectedExpansion = null;
            RootCA.ItemsSource = Certificates;
            certificateCA.ItemsSource = MainWindow.TemplatesCA.GetConfigs();
        }

        private void RootCA_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Changing the CA certificate resets the configuration list to its first entry.
            certificateCA.SelectedIndex = 0;
        }

        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            // Only the configuration is required. If no CA certificate is selected, the cast below
            // stores null in SelRootCA.
            if (certificateCA.SelectedItem == null)
            {
                MessageBox.Show("Выберите конфигурацию УЦ.", "Нет выбора", MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }
            // Setting DialogResult is valid only when the window was opened with ShowDialog. The
            // statements after it still run before the handler returns.
            DialogResult = true;
            MainWindow.SelRootCA = (X509Certificate2)RootCA.SelectedItem;
            MainWindow.SelConfig = certificateCA.SelectedItem.ToString();
            // Items from GetConfigs must be CertAuthority objects, or this cast throws; SelConfig
            // above receives their ToString text.
            CertTemplates.PolicyServerList = ((CertAuthority)certificateCA.SelectedItem).PolicyServerList;
            // The flag is written again here from the checkbox, so its final value is the checkbox
            // state at OK time.
            MainWindow.EOFFormat = EOF.IsChecked == true;
            Close();
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
        private void EOF_Checked(object sender, RoutedEventArgs e)
        {
            if (EOF.IsChecked == true)
                MainWindow.EOFFormat = true;
            else
                MainWindow.EOFFormat = false;
        }
        private void LoadPfx_Click(object sender, RoutedEventArgs e)
        {
            Microsoft.Win32.OpenFileDialog openPfx = new Microsoft.Win32.OpenFileDialog();
            openPfx.Title = "Открыть сертификат УЦ";
            openPfx.InitialDirectory = MainWindow.LastDir;
            openPfx.Filter = "Файлы сертификатов (*.cer, *.pfx, *.p12, *.p7b)|*.cer;*.pfx;*.p12;*.p7b|Все файлы (*.*)|*.*";
            if (openPfx.ShowDialog() == true)
            {
                MainWindow.LastDir = System.IO.Path.GetDirectoryName(openPfx.FileName);
                Caldatia.Properties.Settings.Default.LastDir = MainWindow.LastDir;
                Caldatia.Properties.Settings.Default.Save();
                MainWindow.SelectedExpansion = null;
                MainWindow.MbxSelExp.Foreground = Brushes.Red;
                // The file's certificates replace the list instead of being added to it, dropping
                // the certificates gathered in the constructor.
                Certificates = MainWindow.GetCerts(openPfx.FileName);
                RootCA.ItemsSource = Certificates;
            }
        }

        private void LoadConfig_Click(object sender, RoutedEventArgs e)
        {
            Microsoft.Win32.OpenFileDialog openXml = new Microsoft.Win32.OpenFileDialog();
            openXml.Title = "Открыть конфигурацию УЦ";
            openXml.InitialDirectory = MainWindow.LastDir;
            openXml.Filter = "XML файлы (*.xml)|*.xml|Все файлы (*.*)|*.*";
            if (openXml.ShowDialog() == true)
            {
                MainWindow.LastDir = System.IO.Path.GetDirectoryName(openXml.FileName);
                Caldatia.Properties.Settings.Default.LastDir = MainWindow.LastDir;
                // The settings are saved before the file is read, so the remembered folder
                // survives even if reading or parsing the XML throws.
                Caldatia.Properties.Settings.Default.Save(); MainWindow.SelectedExpansion = null;
                StreamReader xml = new StreamReader(openXml.FileName);
                string content = xml.ReadToEnd();
                xml.Close();
                // A configuration loaded here replaces MainWindow.TemplatesCA for the session.
                // Unlike the download path, it neither updates the settings policy string nor the
                // RDN OID list.
                MainWindow.TemplatesCA = new CertTemplates(content);
                certificateCA.ItemsSource = MainWindow.TemplatesCA.GetConfigs();
            }
        }
    }
}
