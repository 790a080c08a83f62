/*
 * Runs Wrd.CertPrint on certificate files from Data and checks that the printed text holds given
 * lines exactly, as whole lines. For the issuing CA the printer looks in the Windows certificate
 * stores, so the constructor first makes sure those stores exist. PrintWithCaInStore puts a CA
 * certificate into the current user's intermediate store only for the length of one print. The
 * last test sends Console.Out to a StringWriter so that the text PrinToWord types through the Word
 * stub can be compared with what CertPrint returned.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using Xunit;

namespace Caldatia.Tests
{
    /// <summary>
    /// Test classes in one xUnit collection never run in parallel, so a CA added to a store here
    /// cannot leak into another store test while it runs.
    /// </summary>
    [Collection("X509 stores")]
    public class CertPrintTests
    {
        const string CaNotFound = "Квалифицированный сертификат удостоверяющего центра не найден.";

        public CertPrintTests()
        {
            // CertCAFromCertUser opens these with OpenExistingOnly; a Windows machine always has them.
            foreach (StoreName name in new[] { StoreName.AuthRoot, StoreName.CertificateAuthority, StoreName.Root })
                foreach (StoreLocation location in new[] { StoreLocation.LocalMachine, StoreLocation.CurrentUser })
                {
                    X509Store store = new X509Store(name, location);
                    try
                    {
                        store.Open(OpenFlags.OpenExistingOnly);
                    }
                    catch (Exception)
                    {
                        // OpenExistingOnly throws when the store does not exist, and opening it
                        // ReadWrite then creates it.
                        store.Open(OpenFlags.ReadWrite);
                    }
                    store.Close();
                }
        }

        static string[] Lines(string text)
        {
            // StringSplitOptions.None keeps empty lines. Assert.Contains then matches a whole line
            // exactly, with trailing and doubled spaces included.
            return text.Split(new[] { Environment.NewLine }, StringSplitOptions.None);
        }

        [Fact]
        public void CertPrint_Organisation_PrintsOwnerAndIssuer()
        {
            string text = Wrd.CertPrint(new X509Certificate2("Data/org.der"));

            Assert.Contains("Номер квалифицированного сертификата: 1A2B3C", Lines(text));
            Assert.Contains("Наименование юридического лица: ООО Ромашка, ООО Ромашка", Lines(text));
            Assert.Contains("Место нахождения юридического лица: RU, Город", Lines(text));
            // The expected line ends in a space.
            Assert.Contains("Уполномоченный представитель юридического лица: Иван Иванович Иванов ", Lines(text));
            // The doubled spaces are part of the expected line.
            Assert.Contains("Наименование  удостоверяющего  центра:  Тестовый УЦ, ГБУ Тестовый центр", Lines(text));
            Assert.Contains("Место нахождения удостоверяющего центра: Город, RU", Lines(text));
            Assert.Contains(CaNotFound, Lines(text));
        }

        static string PrintWithCaInStore(string caFile, X509Certificate2 cert)
        {
            X509Certificate2 ca = new X509Certificate2(caFile);
            X509Store store = new X509Store(StoreName.CertificateAuthority, StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadWrite);
            store.Add(ca);
            try
            {
                return Wrd.CertPrint(cert);
            }
            finally
            {
                // Removing the CA in finally keeps a failed print from leaving it in the user's
                // store for later tests.
                store.Remove(ca);
                store.Close();
            }
        }

        [Fact]
        public void CertPrint_ValuesWithComma_PrintedWhole()
        {
            string text = Wrd.CertPrint(new X509Certificate2("Data/org-comma.der"));

            Assert.Contains("Наименование юридического лица: ООО Ромашка, \"ООО Ромашка, филиал\"", Lines(text));
            Assert.Contains("Место нахождения юридического лица: RU, \"Город, район\"", Lines(text));
        }

        [Fact]
        public void CertPrint_CaCertificateInStore_PrintsItsSerial()
        {
            X509Certificate2 org = new X509Certificate2("Data/org.der");
            string text = PrintWithCaInStore("Data/ca.der", org);

            Assert.Contains("Номер квалифицированного сертификата удостоверяющего центра: 0CA957055D25287E56219D4744DDEA1ECFAF9659", Lines(text));
            Assert.DoesNotContain(CaNotFound, Lines(text));
            // The expected value is the last 64 bytes of the DER as uppercase hex without dashes.
            // For example, bytes 0x0C 0xA9 give "0CA9".
            string signature = BitConverter.ToString(org.RawData.Skip(org.RawData.Length - 64).ToArray()).Replace("-", "");
            Assert.Contains("Значение электронной подписи: " + signature, Lines(text));
        }

        [Fact]
        public void CertPrint_OtherCaWithSameNameInStore_NotTakenForIssuer()
        {
            string text = PrintWithCaInStore("Data/ca2.der", new X509Certificate2("Data/org-ca2.der"));

            Assert.Contains(CaNotFound, Lines(text));
        }

        [Fact]
        public void CertPrint_IssuerWithoutOrganisation_CaNameWithoutOwnersOrganisation()
        {
            string text = Wrd.CertPrint(new X509Certificate2("Data/org-ca2.der"));

            Assert.Contains("Наименование юридического лица: ООО Василёк, ООО Василёк", Lines(text));
            // An issuer without an organisation still leaves the ", " separator, with nothing
            // after it.
            Assert.Contains("Наименование  удостоверяющего  центра:  УЦ без организации, ", Lines(text));
        }

        [Fact]
        public void PrinToWord_PersonCertPrint_TypesWholeText()
        {
            X509Certificate2 person = new X509Certificate2("Data/person.der");
            string text = Wrd.CertPrint(person);
            StringWriter word = new StringWriter();
            TextWriter stdout = Console.Out;
            // The Word stub echoes each typed text to Console.Out, so capturing it here captures
            // what was typed. Console.Out is restored in finally because it is process-wide.
            Console.SetOut(word);
            try
            {
                Wrd.PrinToWord(text);
            }
            finally
            {
                Console.SetOut(stdout);
            }

            Assert.Equal(text, word.ToString());
            Assert.Contains("Фамилия, имя, отчество: Петров Пётр Петрович", Lines(text));
            Assert.DoesNotContain(Lines(text), l => l.StartsWith("Наименование юридического лица"));
        }
    }
}
