/*
 * Lets the user pick a certificate from the current user's personal store that has one of two
 * application policies, whose issuer matches one of two issuer names, and that is valid now. It
 * returns that certificate, or null if the selection dialog is cancelled or offers nothing.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using Microsoft.Win32;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;
using System.Security.Principal;
using System.Security.Cryptography;


namespace Caldatia
{
  class SelectCertificates
  {
    // выбрать сертификат из хранилища


    static public X509Certificate2 SelectTrustedCertificate()
    {
      X509Store store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
      // OpenExistingOnly makes opening fail rather than create the store if it does not exist.
      store.Open(OpenFlags.OpenExistingOnly);

      X509Certificate2Collection certCollection = store.Certificates.Find(X509FindType.FindByApplicationPolicy, "1.2.643.2.2.34.4", false);
      certCollection.AddRange(store.Certificates.Find(X509FindType.FindByApplicationPolicy, "1.2.643.2.2.34.5", false));
      store.Close();
      
      // FindByIssuerName matches on part of the issuer's name, so each name narrows the
      // policy-filtered set.
      X509Certificate2Collection collection1 = certCollection.Find(X509FindType.FindByIssuerName, "УЦ Республики Solnoren", false);
      collection1.AddRange(certCollection.Find(X509FindType.FindByIssuerName, "Администрация Главы Республики Solnoren и Правительства Республики Solnoren", false));

      // With validOnly false, chain validity is not checked; only the validity period at the
      // current local time filters here.
      certCollection = collection1.Find(X509FindType.FindByTimeValid, DateTime.Now, false);
      certCollection = X509Certificate2UI.SelectFromCollection(certCollection, "Выбор сертификата доверенного УЦ", "Выберите сертификат для подписи запросов", X509SelectionFlag.SingleSelection);

      if (certCollection.Count == 0)
      {
        return null;
      }
      else
      {
        return certCollection[0];
      }
    }
  }
}
