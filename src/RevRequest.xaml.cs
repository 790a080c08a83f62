/*
 * Takes a revocation request string, looks the certificate up by serial number through the
 * registration authority web service client, and, when its status is V, offers to view the
 * certificate and submit the revocation. The constructor parses the SN, RR and RC parts, queries
 * the record list, builds the raw request and fills the log. RevokeBtn_Click then sends that
 * stored raw request with the comment. Any exception during lookup or submission is written to the
 * Log text box instead of being rethrown.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Security.Cryptography.X509Certificates;
using Caldatia.RegAuthLegacyService;
using System.Text.RegularExpressions;


namespace Caldatia
{
  /// <summary>
  /// Логика взаимодействия для RevRequest.xaml
  /// </summary>
  public partial class RevRequest : Window
  {
    RegAuthLegacyService.RegAuthLegacyService client;

    X509Certificate2 certificate2;
    /// <summary>
    /// Values parsed from the request stay empty when a pattern does not match, and RawRevReq stays
    /// empty unless the certificate is found valid.
    /// </summary>
    string SN = "", Rev = "", Comm = "", RawRevReq = "";

    public RevRequest(string RevokeRequest)
    {
      InitializeComponent();

      // The client authenticates with the trusted CA certificate from settings, which RevokeCert
      // checks is non-null before opening this window.
      client = new RegAuthLegacyService.RegAuthLegacyService();
      client.Url = Caldatia.Properties.Settings.Default.URL_RA + "/RA/RegAuthLegacyService.svc";
      client.Timeout = Caldatia.Properties.Settings.Default.TimeOut;
      client.ClientCertificates.Add(Caldatia.Properties.Settings.Default.CertTrusted);

      
      Log.Text += "Запрос на отзыв:  " + RevokeRequest + System.Environment.NewLine;
      Regex r;
      try
      {
        // Captures the hex run after 'SN=', allowing one optional non-word character such as a
        // quote before it; for 'SN=0A1B, RR=1, RC=x' the Value group is '0A1B'.
        r = new Regex(@"(?#SN)(SN\s*=\s*\W?)(?<Value>[A-Fa-f0-9]+)\k<Value>*", RegexOptions.IgnoreCase);
        SN = r.Match(RevokeRequest).Groups["Value"].Value;

        r = new Regex(@"(?#RR)(RR\s*=\s*\W?)([0-9]+)", RegexOptions.IgnoreCase);
        // Unlike the other two fields, Rev takes the whole match, so for 'RR=1' it holds 'RR=1',
        // key included, ready to append to the raw request.
        Rev = r.Match(RevokeRequest).Value;

        // RC's value runs to the end of the line, so it must come last in the request, as
        // RevokeCert builds it.
        r = new Regex(@"(?#RC)(RC\s*=\s*)(?<Value>.+)",RegexOptions.IgnoreCase);
        Comm = r.Match(RevokeRequest).Groups["Value"].Value;

        int resultCount;
        bool resultCountSpecified;
        int totalRowCount;
        bool totalRowCountSpecified;

        // Filters the record list on the SerialNumber column with SN and returns XML, which is
        // read below into a DataSet.
        string CertificateRecords = client.GetCertificateRecordList("", "", "", true, true,
         "SerialNumber", SN, 1, true, 1, true,
         1000000, true, true, true,
         out resultCount, out resultCountSpecified, out totalRowCount, out totalRowCountSpecified);

        DataSet CertificateRecordsSet = new DataSet();
        CertificateRecordsSet.ReadXml(new StringReader(CertificateRecords));
        // The absence of a 'row' table is treated as no matching certificate; when the table is
        // present, only its first row is examined.
        if (CertificateRecordsSet.Tables.Contains("row"))
        {
          // Status 'V' is the only case that builds the raw request and shows the view and revoke
          // buttons; any other status is just logged with its StatusName.
          if (CertificateRecordsSet.Tables["row"].Rows[0].Field<string>("Status") == "V")
          {
            // For SN 0A1B, thumbprint T and Rev 'RR=1', the text passed to MakeRawRequest is
            // 'SN=0A1B, TP=T, RR=1'.
            RawRevReq = Helpers.MakeRawRequest("SN=" + SN + ", TP=" + CertificateRecordsSet.Tables["row"].Rows[0].Field<string>("Thumbprint") + ", " + Rev);
            // Only the first ten characters of each validity timestamp are logged, which is the
            // date part.
            Log.Text += String.Format("Сертификат {0}, действителен с {1} по {2}",
                          CertificateRecordsSet.Tables["row"].Rows[0].Field<string>("DisplayName"),
                          CertificateRecordsSet.Tables["row"].Rows[0].Field<string>("NotBefore").Substring(0, 10),
                          CertificateRecordsSet.Tables["row"].Rows[0].Field<string>("NotAfter").Substring(0, 10)) + Environment.NewLine;
            this.certificate2 = new X509Certificate2(Convert.FromBase64String(CertificateRecordsSet.Tables["row"].Rows[0].Field<string>("RawCertificate")));
            this.ViewCertificateBtn.Visibility = System.Windows.Visibility.Visible;
            this.RevokeBtn.Visibility = System.Windows.Visibility.Visible;
          }
          else
          {
            Log.Text += DateTime.Now.ToLongTimeString().PadLeft(15) + " Cертификат с серийным номером " + SN + " имеет статус " + CertificateRecordsSet.Tables["row"].Rows[0].Field<string>("StatusName") + Environment.NewLine;
          }
        }
        else
        {
          Log.Text += "\tВ базе данных УЦ  сертификат с серийным номером " + SN + " для отзыва НЕ найден!" + Environment.NewLine;
        }
      }
      catch (Exception ex)
      {
        Log.Text += Environment.NewLine + "\tОшибка обработки запроса на отзыв: " + ex.Message + Environment.NewLine + ex.GetType().ToString() + Environment.NewLine + ex.HResult.ToString() + Environment.NewLine;
      }
    }

    private void CancelBtn_Click (object sender, RoutedEventArgs e)
    {
      Close();
    }

    private void RevokeBtn_Click (object sender, RoutedEventArgs e)
    {
      string str;
      try
      {
        // Submits the raw request built in the constructor together with the parsed comment; the
        // returned string is logged as the request ID.
        str = client.SubmitAndAcceptRevRequest(RawRevReq, Comm, false, false);
        Log.Text += DateTime.Now.ToLongTimeString().PadLeft(15) + " Запрос на отзыв обработан, сертификат отозван. ID запроса: " + str + Environment.NewLine;
        CancelBtn.Content = "OK";
        // Hiding the revoke button after success keeps the same request from being submitted twice
        // from this window.
        this.RevokeBtn.Visibility = System.Windows.Visibility.Hidden;
      }
      catch (Exception ex)
      {
        Log.Text += Environment.NewLine + "\tОшибка отзыва: " + ex.Message + Environment.NewLine + ex.GetType().ToString() + Environment.NewLine + ex.HResult.ToString() + Environment.NewLine;
        // The revoke button is hidden after a failure too, so a new attempt needs a new window.
        this.RevokeBtn.Visibility = System.Windows.Visibility.Hidden;
      }
    }

    private void ViewCertificateBtn_Click (object sender, RoutedEventArgs e)
    {
      X509Certificate2UI.DisplayCertificate(this.certificate2);
    }
  }
}
