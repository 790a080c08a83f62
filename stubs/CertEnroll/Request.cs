// Stand-in for the CertEnroll COM library (CERTENROLLLib): names, PKCS#10 requests and enrollment.
using System;
using System.Collections.Generic;
using System.Formats.Asn1;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;
using System.Text;

namespace CERTENROLLLib
{
    public enum X500NameFlags
    {
        XCN_CERT_NAME_STR_NONE = 0,
    }

    public enum X509CertificateEnrollmentContext
    {
        ContextUser = 1,
    }

    public enum InstallResponseRestrictionFlags
    {
        AllowUntrustedCertificate = 2,
    }

    public class CX500DistinguishedName
    {
        private static readonly Dictionary<string, string> ShortNames = new Dictionary<string, string>
        {
            { "2.5.4.3", "CN" }, { "2.5.4.10", "O" }, { "2.5.4.11", "OU" }, { "2.5.4.7", "L" },
            { "2.5.4.8", "S" }, { "2.5.4.6", "C" }, { "1.2.840.113549.1.9.1", "E" }, { "2.5.4.12", "T" },
            { "2.5.4.42", "G" }, { "2.5.4.4", "SN" }, { "2.5.4.9", "STREET" },
        };

        // ОГРН, СНИЛС, ИНН ЮЛ, ОГРНИП and ИНН are NumericString by the Russian rules.
        private static readonly string[] NumericOids =
            { "1.2.643.100.1", "1.2.643.100.3", "1.2.643.100.4", "1.2.643.100.5", "1.2.643.3.131.1.1" };

        internal byte[] RawData;

        public string this[EncodingType encoding] => CryptString.Encode(RawData, encoding);

        // Reads "NAME=value, NAME=value" with short names or dotted OIDs; a value in double quotes
        // may hold commas and "" for a quote. The RDNs keep the order of the string.
        public void Encode(string name, X500NameFlags flags)
        {
            AsnWriter writer = new AsnWriter(AsnEncodingRules.DER);
            using (writer.PushSequence())
            {
                int i = 0;
                while (i < name.Length)
                {
                    int equals = name.IndexOf('=', i);
                    string key = name.Substring(i, equals - i).Trim();
                    i = equals + 1;
                    while (i < name.Length && name[i] == ' ')
                        i++;
                    string value;
                    if (i < name.Length && name[i] == '"')
                    {
                        StringBuilder quoted = new StringBuilder();
                        for (i++; name[i] != '"' || (i + 1 < name.Length && name[i + 1] == '"'); i++)
                        {
                            quoted.Append(name[i]);
                            if (name[i] == '"')
                                i++;
                        }
                        value = quoted.ToString();
                        i = name.IndexOf(',', i);
                    }
                    else
                    {
                        int comma = name.IndexOf(',', i);
                        value = name.Substring(i, (comma < 0 ? name.Length : comma) - i).Trim();
                        i = comma;
                    }
                    i = i < 0 ? name.Length : i + 1;

                    string oid = Char.IsDigit(key[0]) ? key
                        : ShortNames.FirstOrDefault(n => String.Equals(n.Value, key, StringComparison.OrdinalIgnoreCase)).Key;
                    if (oid == null)
                        throw new CryptographicException("Неизвестное имя атрибута \"" + key + "\" в имени " + name);
                    using (writer.PushSetOf())
                    using (writer.PushSequence())
                    {
                        writer.WriteObjectIdentifier(oid);
                        writer.WriteCharacterString(oid == "2.5.4.6" ? UniversalTagNumber.PrintableString
                            : NumericOids.Contains(oid) ? UniversalTagNumber.NumericString
                            : oid == "1.2.840.113549.1.9.1" ? UniversalTagNumber.IA5String
                            : UniversalTagNumber.UTF8String, value);
                    }
                }
            }
            RawData = writer.Encode();
        }

        // The name as text in DER order: short names where there are, dotted OIDs otherwise;
        // values with special characters go in double quotes.
        public string Name
        {
            get
            {
                List<string> rdns = new List<string>();
                AsnReader name = new AsnReader(RawData, AsnEncodingRules.BER).ReadSequence();
                while (name.HasData)
                {
                    List<string> parts = new List<string>();
                    AsnReader rdn = name.ReadSetOf();
                    while (rdn.HasData)
                    {
                        AsnReader pair = rdn.ReadSequence();
                        string oid = pair.ReadObjectIdentifier();
                        string value = pair.ReadCharacterString((UniversalTagNumber)pair.PeekTag().TagValue);
                        if (value.Length == 0 || value.IndexOfAny(",+=\"\r\n<>#;".ToCharArray()) >= 0
                            || value.Trim() != value)
                            value = "\"" + value.Replace("\"", "\"\"") + "\"";
                        parts.Add((ShortNames.TryGetValue(oid, out string shortName) ? shortName : oid) + "=" + value);
                    }
                    rdns.Add(String.Join(" + ", parts));
                }
                return String.Join(", ", rdns);
            }
        }
    }

    public class CX509PublicKey
    {
        // The subjectPublicKey BIT STRING's contents, for RSA the RSAPublicKey DER.
        internal byte[] EncodedKey;

        public CObjectId Algorithm { get; internal set; }

        public string this[EncodingType encoding] => CryptString.Encode(EncodedKey, encoding);
    }

    public class CX509CertificateRequestPkcs10
    {
        private byte[] rawData;

        internal CX509PrivateKey PrivateKey;

        public CX509Extensions X509Extensions { get; private set; } = new CX509Extensions();
        public CCryptAttributes CryptAttributes { get; private set; } = new CCryptAttributes();
        public CObjectIds CriticalExtensions { get; private set; } = new CObjectIds();
        public CX500DistinguishedName Subject { get; set; }
        public CX509PublicKey PublicKey { get; private set; }

        public string this[EncodingType encoding] => CryptString.Encode(rawData, encoding);

        /// <summary>
        /// Only the key is kept here, so PublicKey stays null until InitializeDecode. CertEnroll
        /// takes the public key from the private key in this call, and with a template name it also
        /// applies that template's settings. This stub ignores both the context and the template
        /// name.
        /// </summary>
        public void InitializeFromPrivateKey(X509CertificateEnrollmentContext context, CX509PrivateKey privateKey, string templateName)
        {
            PrivateKey = privateKey;
        }

        // Takes the request apart; anything that is not a PKCS#10 CertificationRequest throws.
        public void InitializeDecode(string request, EncodingType encoding)
        {
            byte[] der = CryptString.Decode(request, encoding);
            AsnReader outer = new AsnReader(der, AsnEncodingRules.BER);
            AsnReader certificationRequest = outer.ReadSequence();
            outer.ThrowIfNotEmpty();
            AsnReader info = certificationRequest.ReadSequence();
            info.TryReadInt32(out _);
            CX500DistinguishedName subject = new CX500DistinguishedName();
            subject.RawData = info.ReadEncodedValue().ToArray();
            AsnReader subjectPublicKeyInfo = info.ReadSequence();
            CX509PublicKey publicKey = new CX509PublicKey();
            publicKey.Algorithm = CObjectId.FromValue(subjectPublicKeyInfo.ReadSequence().ReadObjectIdentifier());
            publicKey.EncodedKey = subjectPublicKeyInfo.ReadBitString(out _);

            CX509Extensions extensions = new CX509Extensions();
            CCryptAttributes attributes = new CCryptAttributes();
            CObjectIds critical = new CObjectIds();
            AsnReader attributeSet = info.ReadSetOf(new Asn1Tag(TagClass.ContextSpecific, 0));
            while (attributeSet.HasData)
            {
                AsnReader attribute = attributeSet.ReadSequence();
                string oid = attribute.ReadObjectIdentifier();
                AsnReader values = attribute.ReadSetOf();
                if (oid == CObjectId.ExtensionRequest)
                {
                    AsnReader extensionSequence = values.ReadSequence();
                    while (extensionSequence.HasData)
                    {
                        AsnReader extension = extensionSequence.ReadSequence();
                        CX509Extension x509Extension = new CX509Extension();
                        x509Extension.ObjectId = CObjectId.FromValue(extension.ReadObjectIdentifier());
                        if (extension.PeekTag().HasSameClassAndValue(Asn1Tag.Boolean) && extension.ReadBoolean())
                            critical.Add(CObjectId.FromValue(x509Extension.ObjectId.Value));
                        x509Extension.RawData = extension.ReadOctetString();
                        extensions.Add(x509Extension);
                    }
                }
                else
                {
                    // One CX509Attribute for each value in the attribute's SET.
                    CCryptAttribute cryptAttribute = new CCryptAttribute();
                    cryptAttribute.ObjectId = CObjectId.FromValue(oid);
                    cryptAttribute.Values = new CX509Attributes();
                    while (values.HasData)
                    {
                        CX509Attribute value = new CX509Attribute();
                        value.ObjectId = CObjectId.FromValue(oid);
                        value.RawData = values.ReadEncodedValue().ToArray();
                        cryptAttribute.Values.Add(value);
                    }
                    attributes.Add(cryptAttribute);
                }
            }
            info.ThrowIfNotEmpty();
            certificationRequest.ReadSequence();
            certificationRequest.ReadBitString(out _);
            certificationRequest.ThrowIfNotEmpty();

            rawData = der;
            Subject = subject;
            PublicKey = publicKey;
            X509Extensions = extensions;
            CryptAttributes = attributes;
            CriticalExtensions = critical;
        }

        // The template OID from the certificate template extension; a request without one throws.
        public CObjectId TemplateObjectId
        {
            get
            {
                foreach (CX509Extension extension in X509Extensions)
                    if (extension.ObjectId.Value == CObjectId.Template)
                        return CObjectId.FromValue(new AsnReader(extension.RawData, AsnEncodingRules.BER).ReadSequence().ReadObjectIdentifier());
                throw new CryptographicException("В запросе нет расширения шаблона сертификата");
            }
        }
    }

    public class CX509Enrollment
    {
        private const string Sha256WithRsa = "1.2.840.113549.1.1.11";

        private CX509CertificateRequestPkcs10 request;

        public void InitializeFromRequest(CX509CertificateRequestPkcs10 request)
        {
            this.request = request;
        }

        // The only context is the user's: responses go to the current user's store.
        public void Initialize(X509CertificateEnrollmentContext context)
        {
        }

        // The PKCS#10 signed with the request's key by SHA-256 with RSA. Its attributes: the
        // extensions in an extensionRequest, the crypt attributes, and the provider of the key.
        public string CreateRequest(EncodingType encoding)
        {
            CX509PrivateKey key = request.PrivateKey;
            RSAParameters publicKey = key.Key.ExportParameters(false);
            AsnWriter info = new AsnWriter(AsnEncodingRules.DER);
            using (info.PushSequence())
            {
                info.WriteInteger(0);
                info.WriteEncodedValue(request.Subject.RawData);
                using (info.PushSequence())
                {
                    using (info.PushSequence())
                    {
                        info.WriteObjectIdentifier(CObjectId.Rsa);
                        info.WriteNull();
                    }
                    AsnWriter rsaPublicKey = new AsnWriter(AsnEncodingRules.DER);
                    using (rsaPublicKey.PushSequence())
                    {
                        rsaPublicKey.WriteIntegerUnsigned(publicKey.Modulus);
                        rsaPublicKey.WriteIntegerUnsigned(publicKey.Exponent);
                    }
                    info.WriteBitString(rsaPublicKey.Encode());
                }
                using (info.PushSetOf(new Asn1Tag(TagClass.ContextSpecific, 0)))
                {
                    if (request.X509Extensions.Count > 0)
                        using (info.PushSequence())
                        {
                            info.WriteObjectIdentifier(CObjectId.ExtensionRequest);
                            using (info.PushSetOf())
                            using (info.PushSequence())
                                foreach (CX509Extension extension in request.X509Extensions)
                                    using (info.PushSequence())
                                    {
                                        // Each extension is written without the critical BOOLEAN,
                                        // so CriticalExtensions has no effect on the request built
                                        // here. CertEnroll marks the extensions listed there as
                                        // critical.
                                        info.WriteObjectIdentifier(extension.ObjectId.Value);
                                        info.WriteOctetString(extension.RawData);
                                    }
                        }
                    foreach (CCryptAttribute attribute in request.CryptAttributes)
                        using (info.PushSequence())
                        {
                            info.WriteObjectIdentifier(attribute.ObjectId.Value);
                            using (info.PushSetOf())
                                foreach (CX509Attribute value in attribute.Values)
                                {
                                    // A value given as several DER values in a row becomes that
                                    // many values of the SET.
                                    AsnReader values = new AsnReader(value.RawData, AsnEncodingRules.BER);
                                    while (values.HasData)
                                        info.WriteEncodedValue(values.ReadEncodedValue().Span);
                                }
                        }
                    using (info.PushSequence())
                    {
                        info.WriteObjectIdentifier(CObjectId.CspProvider);
                        using (info.PushSetOf())
                        using (info.PushSequence())
                        {
                            info.WriteInteger((int)key.KeySpec);
                            info.WriteCharacterString(UniversalTagNumber.BMPString, key.ProviderName);
                            info.WriteBitString(new byte[0]);
                        }
                    }
                }
            }
            byte[] infoDer = info.Encode();

            AsnWriter signed = new AsnWriter(AsnEncodingRules.DER);
            using (signed.PushSequence())
            {
                signed.WriteEncodedValue(infoDer);
                using (signed.PushSequence())
                {
                    signed.WriteObjectIdentifier(Sha256WithRsa);
                    signed.WriteNull();
                }
                signed.WriteBitString(key.Key.SignData(infoDer, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1));
            }
            return CryptString.Encode(signed.Encode(), encoding);
        }

        // Puts the certificate of the response, a certificate or a PKCS#7 with its chain, into
        // the current user's personal store. Chains are not checked.
        public void InstallResponse(InstallResponseRestrictionFlags restrictions, string response, EncodingType encoding, string password)
        {
            // The restriction flags and the password are ignored, and the certificate goes to the
            // store without a private key. CertEnroll installs the response against the pending
            // request whose key matches it and links that key to the certificate.
            byte[] data = CryptString.Decode(response, encoding);
            X509Certificate2 certificate;
            // A PKCS#7 ContentInfo opens with an OID, a certificate with its tbsCertificate.
            if (new AsnReader(data, AsnEncodingRules.BER).ReadSequence().PeekTag().HasSameClassAndValue(Asn1Tag.ObjectIdentifier))
            {
                SignedCms cms = new SignedCms();
                cms.Decode(data);
                X509Certificate2[] chain = cms.Certificates.Cast<X509Certificate2>().ToArray();
                // The end-entity certificate is the one that issued none of the others.
                certificate = chain.First(c => !chain.Any(o => o != c && o.IssuerName.Name == c.SubjectName.Name));
            }
            else
                certificate = new X509Certificate2(data);
            X509Store store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadWrite);
            store.Add(certificate);
            store.Close();
        }
    }
}
