/*
 * Lists the templates loaded in MainWindow.TemplatesCA and, on confirmation, returns the chosen
 * one through the certTemplate field.
 */
using System;
using System.Linq;
using System.Windows;
using System.Security.Cryptography.X509Certificates;
using CERTENROLLLib;
using System.Windows.Threading;


namespace Caldatia
{
  /// <summary>
  /// Логика взаимодействия для SelectCertificateTemplate.xaml
  /// </summary>
  public partial class SelectCertificateTemplate : Window
  {
    public CertTemplate certTemplate;
    public string EKU = "";

    public SelectCertificateTemplate (bool IsAdmin)
    {
      InitializeComponent();
      if (IsAdmin)
      {
        CertTemplateComboBox.ItemsSource = MainWindow.TemplatesCA;
      }
      else
      {
        CertTemplates tmps = new CertTemplates();
        foreach (CertTemplate el in MainWindow.TemplatesCA)
        {
          // Non-admins see only templates whose text contains neither of two OIDs; since ToString
          // includes every EKU, a template carrying either one is hidden.
          if (!el.ToString().Contains("1.2.643.2.2.34.4") && !el.ToString().Contains("1.2.643.2.2.34.5"))
          {
            tmps.Add(el);
          }
        }
        CertTemplateComboBox.ItemsSource = tmps;
      }
    }

    private void Button_Click_1(object sender, RoutedEventArgs e)
    {
      // SelectedItem is null when nothing is chosen, so certTemplate can be null even though
      // DialogResult is true.
      certTemplate = (CertTemplate)CertTemplateComboBox.SelectedItem;
      DialogResult = true;
    }

  }

}
