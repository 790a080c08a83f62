/*
 * Tests CrtRequest's building and reading of PKCS#10 requests, its provider lists, and its
 * installing of an issued certificate. Each request is built from the "User" template in
 * Files/PkiPolicy.xml with a new key container, which the local CreateRequest helper deletes
 * afterwards. The resulting Base64 is decoded with CX509CertificateRequestPkcs10, and its subject,
 * extended key usage and name-value pairs are read with SysadminsLV.Asn1Parser. The AcceptCert
 * test puts org.der into the current user's personal store and removes it again by thumbprint.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text.RegularExpressions;
using CERTENROLLLib;
using SysadminsLV.Asn1Parser;
using SysadminsLV.Asn1Parser.Universal;
using Xunit;

namespace Caldatia.Tests
{
    public class CertRequestTests
    {
        // The DN as DNservices.AssemblyDN builds it: OIDs in config order, a value with quotes quoted.
        const string UserDN = "2.5.4.3=Иванов Иван Иванович, 1.2.643.100.3=12345678901, 2.5.4.10=\"ООО \"\"Ромашка\"\"\"";
        const string Passport = "Паспорт гражданина Российской Федерации 8100 123456 выдан 2010-01-01 ОВД";

        static CertTemplate UserTemplate() =>
            new CertTemplates(File.ReadAllText("Files/PkiPolicy.xml")).FindTemplate("User");

        // The provider the way MainWindow lists them.
        static string AvailableCsp()
        {
            CCspInformations csps = new CCspInformations();
            csps.AddAvailableCsps();
            // The first provider listed is the one used.
            return csps[0].Name;
        }

        // CreateRequest leaves the key container behind.
        static string CreateRequest(string dn, string csp, string passport = "")
        {
            // A fresh container name on each call, so one test never reuses another test's key.
            string container = "Caldatia.Tests " + Guid.NewGuid();
            try
            {
                return CrtRequest.CreateRequest(dn, UserTemplate(), container, csp, passport);
            }
            finally
            {
                try
                {
                    // Provider type 24 is PROV_RSA_AES and KeyNumber 1 is the exchange key.
                    // UseExistingKey makes the open fail rather than create a key when the
                    // container is missing, and that failure is swallowed below. With
                    // PersistKeyInCsp off, Clear deletes the container.
                    CspParameters parameters = new CspParameters(24, null, container) { KeyNumber = 1, Flags = CspProviderFlags.UseExistingKey };
                    using (RSACryptoServiceProvider key = new RSACryptoServiceProvider(parameters) { PersistKeyInCsp = false })
                        key.Clear();
                }
                catch (CryptographicException)
                {
                }
            }
        }

        [Fact]
        public void CreateRequest_UserDN_RequestCarriesSubjectTemplateAndPassport()
        {
            CertTemplate template = UserTemplate();
            string pkcs10 = CreateRequest(UserDN, AvailableCsp(), Passport);

            // The first line of DNFromPKCS10's output holds the subject, so only that line is
            // searched for the name and the СНИЛС.
            string subjectLine = CrtRequest.DNFromPKCS10(pkcs10).Split(new[] { Environment.NewLine }, StringSplitOptions.None)[0];
            Assert.Contains("Иванов Иван Иванович", subjectLine);
            Assert.Contains("12345678901", subjectLine);

            CX509CertificateRequestPkcs10 request = new CX509CertificateRequestPkcs10();
            request.InitializeDecode(pkcs10, EncodingType.XCN_CRYPT_STRING_BASE64);
            // Subject gives Base64 of the DER name, which is turned back into bytes for the
            // parser.
            DistinguishedName subject = new DistinguishedName(Convert.FromBase64String(request.Subject[EncodingType.XCN_CRYPT_STRING_BASE64]));
            Assert.Equal("Иванов Иван Иванович", subject.FindValueFromOid("2.5.4.3"));
            Assert.Equal("12345678901", subject.FindValueFromOid("1.2.643.100.3"));
            // The doubled quotes in UserDN come back as single ones: "ООО ""Ромашка""" gives ООО
            // "Ромашка".
            Assert.Equal("ООО \"Ромашка\"", subject.FindValueFromOid("2.5.4.10"));

            // RemoveEmptyEntries drops the empty entry that a trailing newline would leave.
            string[] extensions = CrtRequest.EKUFromPKCS10(pkcs10).Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
            Assert.Contains("2.5.29.15", extensions);
            Assert.Contains("2.5.29.37", extensions);

            // EKU and NameValuePairs read the way Request.SubjectAndTemplate reads them.
            CX509Extension eku = request.X509Extensions.Cast<CX509Extension>().Single(e => e.ObjectId.Value == "2.5.29.37");
            Asn1Reader ekuAsn = new Asn1Reader(Convert.FromBase64String(eku[EncodingType.XCN_CRYPT_STRING_BASE64]));
            List<string> usages = new List<string>();
            while (ekuAsn.MoveNext())
                usages.Add(new Asn1ObjectIdentifier(ekuAsn).Value.Value);
            // Assert.Equal compares the two sequences element by element, so the usages must
            // appear in the template's order and not merely as the same set.
            Assert.Equal(template.EKU.Cast<CObjectId>().Select(o => o.Value), usages);

            Dictionary<string, string> pairs = new Dictionary<string, string>();
            foreach (CCryptAttribute attribute in request.CryptAttributes)
                if (attribute.ObjectId.Value == "1.3.6.1.4.1.311.13.2.1")
                    foreach (CX509Attribute value in attribute.Values)
                    {
                        // Each value of the enrollment name-value pair attribute is a SEQUENCE of
                        // two BMPStrings, the name first and then the value.
                        Asn1Reader nvp = new Asn1Reader(Convert.FromBase64String(value[EncodingType.XCN_CRYPT_STRING_BASE64]));
                        nvp.MoveNext();
                        string key = new Asn1BMPString(nvp).GetDisplayValue();
                        nvp.MoveNext();
                        // Dictionary.Add throws on a repeated name, so a pair written twice fails
                        // the test.
                        pairs.Add(key, new Asn1BMPString(nvp).GetDisplayValue());
                    }
            Assert.Equal("User", pairs["CertificateTemplate"]);
            Assert.Equal(Passport, pairs["passport"]);
            // Each pair is a value of its own before the request is encoded.
            Dictionary<string, string> attributePairs = new Dictionary<string, string> { { "CertificateTemplate", "User" }, { "passport", Passport } };
            // Two pairs must give two values of one attribute rather than one combined value.
            Assert.Equal(2, Helpers.MakeNameValuePairsAttr(attributePairs).Values.Count);
        }

        [Theory]
        [InlineData("2.5.4.10=ООО Ромашка, 1.2.643.100.3=12345678901", true, "NoCNExeption")]
        [InlineData("2.5.4.3= , 2.5.4.10=ООО Ромашка", true, "EmptyCNExeption")]
        [InlineData(UserDN, false, null)]
        public void CreateRequest_BadDNOrProvider_Throws(string dn, bool knownCsp, string message)
        {
            // Only the third row passes a provider name that is not listed, so it tests the
            // provider failure and not a DN failure.
            string csp = knownCsp ? AvailableCsp() : "Нет такого криптопровайдера";

            Exception error = Assert.ThrowsAny<Exception>(() => CreateRequest(dn, csp));

            // A null message only checks that something was thrown. The other rows compare the
            // whole message text exactly as the code spells it.
            if (message != null)
                Assert.Equal(message, error.Message);
        }

        [Fact]
        public void GetCSPs_ListedProvider_IsAcceptedByCreateRequest()
        {
            // Multiline lets ^ and $ match at each line. $ matches only before \n, so the lazy .+?
            // followed by \r? keeps a CRLF's \r out of the name: "0 CNG: X\r\n" gives group 2 "X".
            Match line = Regex.Match(CrtRequest.GetCSPs2(), @"^0 (LEGACY|CNG): (.+?)\r?$", RegexOptions.Multiline);
            Assert.True(line.Success);
            string csp = line.Groups[2].Value;
            // GetCSPs prints the same name with a comma right after it.
            Assert.Contains("Имя CSP: " + csp + ",", CrtRequest.GetCSPs());

            string pkcs10 = CreateRequest(UserDN, csp);

            Assert.Contains("Иванов Иван Иванович", CrtRequest.DNFromPKCS10(pkcs10));
        }

        [Fact]
        public void AcceptCert_IssuedCertificate_GoesToPersonalStore()
        {
            byte[] der = File.ReadAllBytes("Data/org.der");
            string thumbprint = new X509Certificate2(der).Thumbprint;
            X509Store store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            try
            {
                CrtRequest.AcceptCert(Convert.ToBase64String(der));

                store.Open(OpenFlags.ReadWrite);
                X509Certificate2Collection found = store.Certificates.Find(X509FindType.FindByThumbprint, thumbprint, false);
                Assert.Single(found);
            }
            finally
            {
                // Closing and then reopening works whether or not the try got as far as opening
                // the store. Every match is removed, so a copy that was already present goes too.
                store.Close();
                store.Open(OpenFlags.ReadWrite);
                foreach (X509Certificate2 added in store.Certificates.Find(X509FindType.FindByThumbprint, thumbprint, false))
                    store.Remove(added);
                store.Close();
            }
        }
    }
}
