/*
 * Lets the user enter a certificate serial number, revocation reason and comment, then either
 * sends the revocation online or saves a signed request file. Button_Click validates the input and
 * builds a 'SN=..., RR=..., RC=...' string. Depending on the main window's ConnectToCA check box,
 * it then opens RevRequest or signs the string with Sign.Create and writes it to a .rvc file. Two
 * other buttons fill the serial number from a certificate chosen from a file or from a store.
 */
using System;
using System.Security.Cryptography.X509Certificates;
using System.Windows;
using Microsoft.Win32;
using System.IO;
using System.Windows.Controls;
using System.Text.RegularExpressions;
using System.Data.SqlClient;
using System.Security.Cryptography;
using SysadminsLV.Asn1Parser;

namespace Caldatia
{
  /// <summary>
  /// Логика взаимодействия для RevokeCert.xaml
  /// </summary>
  public partial class RevokeCert : Window
  {
    /// <summary>
    /// The field initializer runs before InitializeComponent, so the application's MainWindow must
    /// already be a MainWindow when this window is created.
    /// </summary>
    MainWindow WindowMain = (MainWindow)Application.Current.MainWindow;
    
    public RevokeCert()
    {
      InitializeComponent();
      
    }

    private void Button_Click (object sender, RoutedEventArgs e)
    {
      if (SerNumTextBox.Text == "")
      {
        MessageBox.Show("Поле серийный номер должно быть заполнено");
        SerNumTextBox.Focus();
        return;
      }
      // Any character outside the hex digits rejects the number; for example, '0A:1B' fails on the
      // colon.
      if (Regex.IsMatch(SerNumTextBox.Text, "[^0-9A-Fa-f]+"))
      {
        MessageBox.Show("Серийный номер содержит недопустимые символы");
        SerNumTextBox.Focus();
        return;
      }
      if (Properties.Settings.Default.CertTrusted == null)
      {
        MessageBox.Show("Отсутствует сертификат доверенного УЦ.", "Ошибка создания запроса на отзыв сертификата", MessageBoxButton.OK, MessageBoxImage.Error);
        return;
      }

      // The reason code is the combo box index, so item order defines the codes; for index 1 and
      // comment 'key, lost' the tail is 'RR=1, RC=key lost', with commas removed because the
      // fields are comma-separated.
      string RevokeRequest = "SN="+SerNumTextBox.Text+", RR="+ RevocationReasonComboBox.SelectedIndex.ToString() +", RC=" + RevocationCommentsTextBox.Text.Replace(",", "");

      SaveFileDialog sfd;
      // IsChecked is a nullable bool, so only an explicit true selects the online path.
      if (WindowMain.ConnectToCA.IsChecked == true)
      {
        RevRequest rrw = new RevRequest(RevokeRequest);
        rrw.Owner = this;
        rrw.ShowDialog();
      }

      else
      {
        sfd = new SaveFileDialog();
        sfd.RestoreDirectory = false;
        sfd.Title = "Выбор файла для сохранения запроса на отзыв сертификата ЭП";
        sfd.InitialDirectory = Properties.Settings.Default.ReqSelectPath;
        sfd.CheckFileExists = false;
        sfd.Filter = "Файлы отзыва (*.rvc)|*.rvc|Все файлы (*.*)|*.*";
        sfd.FileName = (SerNumTextBox.Text + ".rvc");
        if (sfd.ShowDialog() != true) { return; }

        try
        {
          // The request text is signed as UTF-16 bytes into a Base64 CMS message, and that Base64
          // is what the file holds.
          RevokeRequest = Sign.Create(RevokeRequest, Properties.Settings.Default.CertTrusted);
          File.WriteAllText(sfd.FileName, RevokeRequest);
          System.Windows.MessageBox.Show("Запрос на отзыв сохранен в файл \"" + sfd.FileName + "\"");
        }
        catch (Exception ex)
        {
          MessageBox.Show(ex.Message, "Ошибка создания отзыва сертификата", MessageBoxButton.OK, MessageBoxImage.Error);
        }
        // DialogResult is set even after a signing error, so the window closes either way.
        DialogResult = true;
      }
    }

    private void Button_Click_1 (object sender, RoutedEventArgs e)
    {
      X509Certificate2 cert = MainWindow.SelectCertFromFile();
      // SerialNumber is the certificate's hex string, which passes the validation in Button_Click.
      if (cert != null)
        SerNumTextBox.Text = cert.SerialNumber;
    }

    private void Button_Click_2 (object sender, RoutedEventArgs e)
    {
      X509Certificate2 cert = MainWindow.SelectCertFromStore();
      if (cert != null)
      SerNumTextBox.Text = cert.SerialNumber;
    }

    private void Window_Loaded (object sender, RoutedEventArgs e)
    {
      
    }
  }
    
}
