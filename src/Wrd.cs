/*
 * Builds a Russian-language text report about a qualified certificate and can type text into a new
 * Word document. CertPrint splits the subject and issuer names into attributes, matching each
 * attribute by OID or by Latin or Cyrillic short name, and lays out owner, issuer,
 * authority-certificate, key and signature sections in a fixed order. For the authority section it
 * calls CertCAFromCertUser, which searches the local certificate stores and may download
 * candidates. Each candidate is checked with IsIssuerOf, which confirms the signature by building
 * a chain. PrinToWord shares no state with the rest and is typically fed CertPrint's result.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text.RegularExpressions;
using System.Windows;

namespace Caldatia
{
    class Wrd
    {
        /// <summary>
        /// Leaves the visible Word instance and the new document open for the user; nothing is
        /// saved or closed here, and the template path is resolved against the process's current
        /// directory.
        /// </summary>
        public static void PrinToWord(string Text)
        {
            Microsoft.Office.Interop.Word.Application wordApp = new Microsoft.Office.Interop.Word.Application();
            wordApp.Visible = true;
            Microsoft.Office.Interop.Word.Documents wordDocs = wordApp.Documents;
            Microsoft.Office.Interop.Word.Document wordDoc;
            // создаём экземпляр приложения Word
            // делаем его видимым
            string path = @"Files\CertBlanc.dot";
            // Without the template the text still goes into a blank document instead of failing;
            // GetFullPath turns the relative path into an absolute one before Word receives it.
            if (System.IO.File.Exists(path))
            {
                wordDoc = wordDocs.Add(System.IO.Path.GetFullPath(path), Type.Missing, Type.Missing, Type.Missing);
            } //создаем новый документ из шаблона
            else
            {
                wordDoc = wordDocs.Add(Type.Missing, Type.Missing, Type.Missing, Type.Missing);
            }

            // Moving the selection to the end of the story makes the text land after any template
            // content rather than at the top.
            wordApp.Selection.EndKey(Microsoft.Office.Interop.Word.WdUnits.wdStory, Microsoft.Office.Interop.Word.WdMovementType.wdMove);

            
            wordApp.Selection.TypeText(Text);
        }

        /// <summary>
        /// Returns the report as a single string in this order: serial and validity, owner, issuer,
        /// authority certificate, key, then signature; the lookup of the authority certificate can
        /// hit the network.
        /// </summary>
        public static string CertPrint(X509Certificate2 Crt)
        {
            // "по " is padded to length 8 with five leading tabs (8 - 3 = 5), so the end date sits
            // on its own line under the start date.
            string certper = "Номер квалифицированного сертификата: " + Crt.SerialNumber + Environment.NewLine +
                "Действие квалифицированного сертификата: \tс\t" + Crt.NotBefore.ToString() + Environment.NewLine +
                "по ".PadLeft(8, '\t') + "\t" + Crt.NotAfter.ToString() + Environment.NewLine + Environment.NewLine;

            // Split only on commas outside quotes, so a quoted value such as an organisation name
            // with a comma stays whole, quotes included.
            string[] subjectParts = Regex.Split(Crt.Subject, ",(?=(?:[^\"]*\"[^\"]*\")*[^\"]*$)");
            // The issuer name is split with the same quote-aware pattern as the subject.
            string[] issuerParts = Regex.Split(Crt.Issuer, ",(?=(?:[^\"]*\"[^\"]*\")*[^\"]*$)");

            string Location = "";
            string Represent = "";
            string OrgName = "";
            // The organisation layout is chosen by a substring test on the whole subject text, so
            // the OGRN OID or name appearing anywhere selects it; otherwise the person layout is
            // used.
            if ((Crt.Subject.Contains("1.2.643.100.1") || Crt.Subject.Contains("ОГРН")) || Crt.Subject.Contains("OGRN"))
            {
                // Four tabs indent each section heading; every other heading below uses the same
                // padding.
                certper += "".PadLeft(4, '\t') + "Сведения о владельце квалифицированного сертификата" + Environment.NewLine + Environment.NewLine;
                foreach (string s in subjectParts) // для юридика
                {
                    // data[0] is the attribute name and data[1] its value; names are trimmed below
                    // because parts after the first keep the space that followed the comma.
                    string[] data = s.Split(new char[] { '=' });

                    // When several organisation attributes are present, each one overwrites
                    // OrgName, so the last in the subject wins.
                    if (data[0].Trim() == "2.5.4.10" || data[0].Trim().ToUpper() == "COMPANY" || data[0].Trim().ToUpper() == "ОРГАНИЗАЦИЯ" || data[0].Trim().ToUpper() == "ORGANIZATION" || data[0].Trim().ToUpper() == "O")
                    {
                        OrgName = data[1].Trim();
                    }
                    if (data[0].Trim() == "1.2.643.100.1" || data[0].Trim().ToUpper() == "ОГРН" || data[0].Trim().ToUpper() == "OGRN")
                    {
                        certper += "Основной государственный регистрационный номер: " + data[1].Trim() + Environment.NewLine;
                    }
                    if (data[0].Trim() == "1.2.643.3.131.1.1" || data[0].Trim().ToUpper() == "INN" || data[0].Trim().ToUpper() == "ИНН")
                    {
                        certper += "Идентификационный номер налогоплательщика: " + data[1].Trim() + Environment.NewLine;
                    }
                    // Country, region, locality and street values are appended in subject order
                    // and joined by ", ", e.g. "C=RU" then "L=Москва" gives "RU, Москва"; unlike
                    // OrgName these values are not trimmed.
                    if (data[0].Trim() == "2.5.4.6" || data[0].Trim().ToUpper() == "ST" || data[0].Trim().ToUpper() == "Country" || data[0].Trim() == "2.5.4.8" || data[0].Trim().ToUpper() == "C" || data[0].Trim().ToUpper() == "S" || data[0].Trim().ToUpper() == "STATE" || data[0].Trim() == "2.5.4.7" || data[0].Trim().ToUpper() == "L" || data[0].Trim().ToUpper() == "LOCALITY" || data[0].Trim() == "2.5.4.9" || data[0].Trim().ToUpper() == "STREET" || data[0].Trim().ToUpper() == "STREETADDRESS")
                    {
                        if (Location != "")
                            Location += ", ";
                        Location += data[1];
                    }
                    // Title, given name and surname are concatenated in subject order, each
                    // followed by a space, so the result carries a trailing space.
                    if (data[0].Trim() == "2.5.4.12" || data[0].Trim().ToUpper() == "TITLE" || data[0].Trim().ToUpper() == "T" || data[0].Trim() == "2.5.4.42" || data[0].Trim().ToUpper() == "GIVENNAME" || data[0].Trim().ToUpper() == "G" || data[0].Trim() == "2.5.4.4" || data[0].Trim().ToUpper() == "SURNAME" || data[0].Trim().ToUpper() == "SN")
                    {
                        Represent += data[1] + " ";
                    }
                }
                // The subject's simple name comes first, then the organisation; with no
                // organisation attribute the line ends in ", ".
                certper = certper + "Наименование юридического лица: " +
                        Crt.GetNameInfo(X509NameType.SimpleName, false) + ", " + OrgName + Environment.NewLine;
                certper = certper + "Место нахождения юридического лица: " + Location + Environment.NewLine;
                // The representative line is written only when at least one title or name
                // attribute was found.
                if (Represent != "")
                    certper = certper + "Уполномоченный представитель юридического лица: " + Represent + Environment.NewLine;

                certper += Environment.NewLine;
            }
            else
            {
                certper += "".PadLeft(4, '\t') + "Сведения о владельце квалифицированного сертификата" + Environment.NewLine + Environment.NewLine;
                // For a person the full-name line comes from the subject's simple name rather than
                // from separate name attributes.
                certper = certper + 
                    "Фамилия, имя, отчество: " +
                        Crt.GetNameInfo(X509NameType.SimpleName, false) + Environment.NewLine;

                foreach (string s in subjectParts)
                {
                    string[] data = s.Split(new char[] { '=' });

                    // Only the SNILS attribute is extracted from the subject in the person layout.
                    if (data[0].Trim() == "1.2.643.100.3" || data[0].Trim().ToUpper() == "СНИЛС" || data[0].Trim().ToUpper() == "SNILS")
                    {
                        certper += "Страховой номер индивидуального лицевого счета: " + data[1].Trim() + Environment.NewLine;
                    }
                    
                }
                certper += Environment.NewLine;
            }

            certper = certper + Environment.NewLine + "".PadLeft(4, '\t') + "Сведения об издателе квалифицированного сертификата" + Environment.NewLine + Environment.NewLine;

            string Location2 = "";
            string Represent2 = "";
            // OrgName is cleared after the subject loop, so an issuer without an organisation
            // field prints none.
            OrgName = "";
            // Issuer attributes are parsed the same way as the subject, but without OGRN, INN or
            // SNILS.
            foreach (string s1 in issuerParts)
            {
                string[] data = s1.Split(new char[] { '=' });

                if (data[0].Trim() == "2.5.4.10" || data[0].Trim().ToUpper() == "COMPANY" || data[0].Trim().ToUpper() == "ОРГАНИЗАЦИЯ" || data[0].Trim().ToUpper() == "ORGANIZATION" || data[0].Trim().ToUpper() == "O")
                {
                    OrgName = data[1].Trim();
                }
                if (data[0].Trim() == "2.5.4.6" || data[0].Trim().ToUpper() == "ST" || data[0].Trim().ToUpper() == "Country" || data[0].Trim() == "2.5.4.8" || data[0].Trim().ToUpper() == "C" || data[0].Trim().ToUpper() == "S" || data[0].Trim().ToUpper() == "STATE" || data[0].Trim() == "2.5.4.7" || data[0].Trim().ToUpper() == "L" || data[0].Trim().ToUpper() == "LOCALITY" || data[0].Trim() == "2.5.4.9" || data[0].Trim().ToUpper() == "STREET" || data[0].Trim().ToUpper() == "STREETADDRESS")
                {
                    if (Location2 != "")
                        Location2 += ", ";
                    Location2 += data[1];
                }
                if (data[0].Trim() == "2.5.4.12" || data[0].Trim().ToUpper() == "TITLE" || data[0].Trim().ToUpper() == "T" || data[0].Trim() == "2.5.4.42" || data[0].Trim().ToUpper() == "GIVENNAME" || data[0].Trim().ToUpper() == "G" || data[0].Trim() == "2.5.4.4" || data[0].Trim().ToUpper() == "SURNAME" || data[0].Trim().ToUpper() == "SN")
                {
                    Represent2 += data[1] + " ";
                }
            }
            // Passing true to GetNameInfo reads the simple name from the issuer rather than the
            // subject.
            certper = certper + "Наименование  удостоверяющего  центра:  " +
                    Crt.GetNameInfo(X509NameType.SimpleName, true) + ", " + OrgName + Environment.NewLine;
            if (Location2 != "")
                certper = certper + "Место нахождения удостоверяющего центра: " + Location2 + Environment.NewLine;
            if (Represent2 != "")
                certper = certper + "Доверенное  лицо удостоверяющего центра: " + Represent2 + Environment.NewLine;


            // A null result from the lookup leads to the "not found" line instead of the authority
            // details.
            X509Certificate2 caCert = CertCAFromCertUser(Crt);

            if (caCert != null)
            {
                certper += "Номер квалифицированного сертификата удостоверяющего центра: " + caCert.SerialNumber + Environment.NewLine;
                X509ExtensionEnumerator enu1 = caCert.Extensions.GetEnumerator();
                while (enu1.MoveNext())
                {
                    X509Extension ext = enu1.Current;
                    // Contains rather than equality also matches any OID whose text includes this
                    // one; Format(true) renders the extension across several lines.
                    if (ext.Oid.Value.Contains("1.2.643.100.112")) 
                        certper += ext.Format(true) + Environment.NewLine;
                    if (ext.Oid.Value == "2.5.29.32")
                        certper += "Класс средств удостоверяющего центра: " + Environment.NewLine + ext.Format(true) + Environment.NewLine;
                }
            }
            else
                certper += "Квалифицированный сертификат удостоверяющего центра не найден." + Environment.NewLine;

            certper = certper + Environment.NewLine + "".PadLeft(4, '\t') + "Сведения о ключе проверки электронной подписи" + Environment.NewLine + Environment.NewLine;

            // The same FriendlyName is printed again in the signature section, since one
            // certificate field serves both.
            certper = certper + "Используемый алгоритм: " + Crt.SignatureAlgorithm.FriendlyName + Environment.NewLine;
            string Usage = "";
            X509ExtensionEnumerator enu = Crt.Extensions.GetEnumerator();
            while (enu.MoveNext())
            {
                X509Extension ext = enu.Current;
                if (ext.Oid.Value.Contains("1.2.643.100.111"))
                    certper += ext.Format(true) + Environment.NewLine;
                if (ext.Oid.Value == "2.5.29.32")
                    certper += "Класс средства электронной подписи: " + Environment.NewLine + ext.Format(true) + Environment.NewLine;
                // Both extensions' formatted texts are joined with no separator into one usage
                // block.
                if (ext.Oid.Value == "2.5.29.15" || ext.Oid.Value == "2.5.29.37")
                {
                    Usage += ext.Format(true);
                }
            }

            certper = certper + "Область использования ключа: " + Usage;

            // GetPublicKeyString returns the public key as a hex string.
            certper = certper + "Значение ключа: " + Crt.GetPublicKeyString() + Environment.NewLine;

            certper = certper + Environment.NewLine + "".PadLeft(4, '\t') + "Электронная подпись под квалифицированным сертификатом" + Environment.NewLine + Environment.NewLine;
            certper = certper + "Используемый алгоритм: " + Crt.SignatureAlgorithm.FriendlyName + Environment.NewLine;
            // The last 128 hex characters are the last 64 bytes of the encoded certificate, where
            // the signature value is the final field.
            certper = certper + "Значение электронной подписи: " + Crt.GetRawCertDataString().Substring(Crt.GetRawCertDataString().Length - 128) + Environment.NewLine;


            return certper;
        }

        /// <summary>
        /// Looks the issuer up by exact subject name in the machine and user AuthRoot,
        /// CertificateAuthority and Root stores, taking one that signed the certificate. Only when
        /// none did does it download candidates from the authority information access extension.
        /// </summary>
        public static X509Certificate2 CertCAFromCertUser(X509Certificate2 Crt)
        {
            // Each store's certificates are copied into the collection before the store is closed;
            // OpenExistingOnly does not create a store that is missing.
            X509Store store = new X509Store(StoreName.AuthRoot, StoreLocation.LocalMachine);
            store.Open(OpenFlags.OpenExistingOnly);
            X509Certificate2Collection coll = new X509Certificate2Collection(store.Certificates);
            store.Close();
            store = new X509Store(StoreName.AuthRoot, StoreLocation.CurrentUser);
            store.Open(OpenFlags.OpenExistingOnly);
            coll.AddRange(store.Certificates);
            store.Close();
            store = new X509Store(StoreName.CertificateAuthority, StoreLocation.LocalMachine);
            store.Open(OpenFlags.OpenExistingOnly);
            coll.AddRange(store.Certificates);
            store.Close();
            store = new X509Store(StoreName.CertificateAuthority, StoreLocation.CurrentUser);
            store.Open(OpenFlags.OpenExistingOnly);
            coll.AddRange(store.Certificates);
            store.Close();
            store = new X509Store(StoreName.Root, StoreLocation.LocalMachine);
            store.Open(OpenFlags.OpenExistingOnly);
            coll.AddRange(store.Certificates);
            store.Close();
            store = new X509Store(StoreName.Root, StoreLocation.CurrentUser);
            store.Open(OpenFlags.OpenExistingOnly);
            coll.AddRange(store.Certificates);
            store.Close();

            // Of several certificates sharing one issuer name, the first that signed the user
            // certificate wins.
            coll = coll.Find(X509FindType.FindBySubjectDistinguishedName, Crt.IssuerName.Name, false);
            // Find was called with validOnly false, so expired or untrusted candidates still reach
            // IsIssuerOf, which builds a chain for each in turn.
            X509Certificate2 issuer = coll.Cast<X509Certificate2>().FirstOrDefault(ca => IsIssuerOf(ca, Crt));

            if (issuer != null)
            {
                return issuer;
            }
            else
            {
                // Only the extension with this OID is read for download locations.
                X509ExtensionEnumerator enu = Crt.Extensions.GetEnumerator();
                while (enu.MoveNext())
                {
                    X509Extension ext = enu.Current;
                    if (ext.Oid.Value == "1.3.6.1.5.5.7.1.1")
                    {
                        // Format(false) renders the extension on one line separated by commas; the
                        // location is taken from the element after the matching access method, as
                        // the text after its last '='.
                        string[] s = ext.Format(false).Split(new char[] { ',' });

                        for(int i = 0; i < s.Length; i++)
                        {
                            if (s[i].Contains("1.3.6.1.5.5.7.48.2"))
                            {
                                // Candidates are downloaded synchronously one at a time, and the
                                // first that IsIssuerOf accepts is returned; any others are
                                // skipped.
                                WebClient client = new WebClient();
                                X509Certificate2 ca = new X509Certificate2(client.DownloadData(s[i + 1].Substring(s[i + 1].LastIndexOf('=') + 1)));
                                if (IsIssuerOf(ca, Crt))
                                    return ca;
                            }
                        }
                    }
                }
                // Null means no store certificate and no downloaded certificate signed Crt,
                // including when the extension is absent.
                return null;
            }
        }

        /// <summary>
        /// Treats issuer as Crt's signer only if the chain engine, given issuer as an extra
        /// candidate, places exactly that certificate directly above subject with a valid
        /// signature.
        /// </summary>
        private static bool IsIssuerOf(X509Certificate2 issuer, X509Certificate2 subject)
        {
            X509Chain chain = new X509Chain();
            // Revocation is not checked and all verification-ignore flags are set, so untrusted
            // roots or expired dates do not matter here; only signature validity and chain
            // position do.
            chain.ChainPolicy.RevocationMode = X509RevocationMode.NoCheck;
            chain.ChainPolicy.VerificationFlags = X509VerificationFlags.AllFlags;
            chain.ChainPolicy.ExtraStore.Add(issuer);
            // The Build result is ignored; the element list and its per-element statuses are
            // inspected directly instead.
            chain.Build(subject);
            // Fewer than two elements means the engine found no parent at all for subject.
            if (chain.ChainElements.Count < 2)
                return false;
            foreach (X509ChainStatus status in chain.ChainElements[0].ChainElementStatus)
            {
                if (status.Status == X509ChainStatusFlags.NotSignatureValid)
                    return false;
            }
            // The engine may pick another certificate of the same name from system stores; the
            // ordinal case-insensitive thumbprint comparison rejects that case.
            return string.Equals(chain.ChainElements[1].Certificate.Thumbprint, issuer.Thumbprint, StringComparison.OrdinalIgnoreCase);
        }
    }
}
