/*
 * Exercises Sign and Helpers with the certificate in Data/signer.pfx: a request is signed in two
 * nested layers, CMS signatures are checked intact and tampered, and XML is signed in place. xUnit
 * builds a new instance for each test, so the constructor and Dispose wrap every test. They add
 * the signer's public certificate to the current user's root store, and afterwards remove it only
 * if this instance added it. Tests that change Settings.Default restore the old values in finally
 * blocks, so later tests see them unchanged.
 */
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Text;
using System.Xml;
using Caldatia.Properties;
using Xunit;

namespace Caldatia.Tests
{
    // Sign.Verify, VerifyB and ValidSign check the signer's chain with revocation, so the signer is
    // the self-signed Data/signer.pfx (ca.der has no CRL), trusted while a test runs.
    [Collection("X509 stores")]
    public class SigningTests : IDisposable
    {
        static readonly byte[] SignerPfx = File.ReadAllBytes("Data/signer.pfx");

        /// <summary>
        /// Loaded from the PFX without a password, it carries the private key that CmsSigner and
        /// Sign.XmlCreate sign with.
        /// </summary>
        readonly X509Certificate2 signer = new X509Certificate2(SignerPfx);
        readonly X509Certificate2 trusted;

        public SigningTests()
        {
            X509Store root = new X509Store(StoreName.Root, StoreLocation.CurrentUser);
            root.Open(OpenFlags.ReadWrite);
            if (root.Certificates.Find(X509FindType.FindByThumbprint, signer.Thumbprint, false).Count == 0)
            {
                // Built from RawData, so only the public certificate goes into the root store.
                // Setting this field marks the entry as this instance's, for Dispose to remove.
                trusted = new X509Certificate2(signer.RawData);
                root.Add(trusted);
            }
            root.Close();
        }

        public void Dispose()
        {
            if (trusted == null)
                return;
            X509Store root = new X509Store(StoreName.Root, StoreLocation.CurrentUser);
            root.Open(OpenFlags.ReadWrite);
            root.Remove(trusted);
            root.Close();
        }

        [Fact]
        public void MakeRawRequest_Text_TwoNestedSignaturesOfTrustedCert()
        {
            string request = "<Request><DN>2.5.4.3=Иванов Иван Иванович</DN></Request>";
            string saved = Settings.Default.TrustedCert;
            string raw;
            try
            {
                // MakeRawRequest signs with the certificate in this base64 PFX setting, as the two
                // thumbprint checks below confirm.
                Settings.Default.TrustedCert = Convert.ToBase64String(SignerPfx);
                raw = Helpers.MakeRawRequest(request);
            }
            finally
            {
                Settings.Default.TrustedCert = saved;
            }

            // The outer layer is opened first. VerifyB yields the inner signed text, and Verify on
            // that yields the original request.
            string inner = Sign.VerifyB(raw);
            Assert.Equal(request, Sign.Verify(inner));
            Assert.Equal(signer.Thumbprint, Sign.Base64ToSignedCms(raw).SignerInfos[0].Certificate.Thumbprint);
            Assert.Equal(signer.Thumbprint, Sign.Base64ToSignedCms(inner).SignerInfos[0].Certificate.Thumbprint);
        }

        [Fact]
        public void SettingsSave_CertTrustedSet_Completes()
        {
            // Mono's Save writes every user setting empty: the values are read beforehand, and the
            // user.config files under LocalApplicationData are put back afterwards.
            foreach (SettingsProperty property in Settings.Default.Properties)
                _ = Settings.Default[property.Name];
            // The folder is created first because Directory.GetFiles throws when it is missing.
            // The snapshot maps each existing user.config path to its bytes.
            string appData = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            Directory.CreateDirectory(appData);
            var configs = Directory.GetFiles(appData, "user.config", SearchOption.AllDirectories).ToDictionary(f => f, File.ReadAllBytes);
            X509Certificate2 saved = Settings.Default.CertTrusted;
            try
            {
                Settings.Default.CertTrusted = signer;
                Settings.Default.Save();
            }
            finally
            {
                Settings.Default.CertTrusted = saved;
                // Files present before the test get their old bytes back, and user.config files
                // that Save created are deleted.
                foreach (string config in Directory.GetFiles(appData, "user.config", SearchOption.AllDirectories))
                    if (configs.ContainsKey(config))
                        File.WriteAllBytes(config, configs[config]);
                    else
                        File.Delete(config);
            }
        }

        [Theory]
        [InlineData(false, true)]
        [InlineData(true, false)]
        public void ValidSign_GoodOrTamperedSignature_TellsThem(bool tamper, bool valid)
        {
            SignedCms cms = new SignedCms(new ContentInfo(Encoding.Unicode.GetBytes("запрос")));
            // Passing false embeds the content in the encoding, so ValidSign receives the data and
            // the signature together.
            cms.ComputeSignature(new CmsSigner(signer), false);
            byte[] signed = cms.Encode();
            // The signature value is the last field of the encoding.
            if (tamper)
                signed[signed.Length - 1] ^= 0x01;

            Assert.Equal(valid, Sign.ValidSign(Convert.ToBase64String(signed)));
        }

        [Fact]
        public void XmlCreate_Document_AppendsSignatureThatVerifies()
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml("<Request><DN>2.5.4.3=Иванов Иван Иванович</DN></Request>");

            Sign.XmlCreate(doc, signer);

            // XmlCreate must append the Signature element as the root's last child.
            XmlElement signature = (XmlElement)doc.DocumentElement.LastChild;
            Assert.Equal("Signature", signature.LocalName);
            SignedXml signedXml = new SignedXml(doc);
            signedXml.LoadXml(signature);
            Assert.True(signedXml.CheckSignature(signer.PublicKey.Key));

            // Editing signed content after signing must make the same SignedXml fail, because
            // CheckSignature recomputes the digest over the changed DN text.
            doc.DocumentElement["DN"].InnerText = "2.5.4.3=Петров Петр Петрович";
            Assert.False(signedXml.CheckSignature(signer.PublicKey.Key));
        }
    }
}
