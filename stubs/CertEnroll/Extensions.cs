// Stand-in for the CertEnroll COM library (CERTENROLLLib): request extensions and attributes.
using System;
using System.Collections.ObjectModel;
using System.Formats.Asn1;

namespace CERTENROLLLib
{
    [Flags]
    public enum X509KeyUsageFlags
    {
        XCN_CERT_DATA_ENCIPHERMENT_KEY_USAGE = 0x10,
        XCN_CERT_KEY_ENCIPHERMENT_KEY_USAGE = 0x20,
        XCN_CERT_NON_REPUDIATION_KEY_USAGE = 0x40,
        XCN_CERT_DIGITAL_SIGNATURE_KEY_USAGE = 0x80,
    }

    public class CX509Extension
    {
        // The DER that the extension's OCTET STRING holds.
        internal byte[] RawData;

        public CObjectId ObjectId { get; internal set; }

        /// <summary>
        /// Only Base64 and hex are produced and other encodings throw, whereas CertEnroll supports
        /// more.
        /// </summary>
        public string this[EncodingType encoding] => CryptString.Encode(RawData, encoding);

        internal void Initialize(string oid, AsnWriter value)
        {
            ObjectId = CObjectId.FromValue(oid);
            RawData = value.Encode();
        }
    }

    public class CX509ExtensionKeyUsage : CX509Extension
    {
        // A BIT STRING of the flag byte, the trailing zero bits left out.
        public void InitializeEncode(X509KeyUsageFlags usage)
        {
            // Casting to byte keeps only the first eight flag bits, so key usage always encodes in
            // one byte, whereas CertEnroll writes a second byte for higher flags.
            byte bits = (byte)usage;
            int unused = 0;
            while (unused < 7 && ((bits >> unused) & 1) == 0)
                unused++;
            AsnWriter writer = new AsnWriter(AsnEncodingRules.DER);
            writer.WriteBitString(new[] { bits }, unused);
            Initialize(CObjectId.KeyUsage, writer);
        }
    }

    public class CX509ExtensionEnhancedKeyUsage : CX509Extension
    {
        public void InitializeEncode(CObjectIds usages)
        {
            AsnWriter writer = new AsnWriter(AsnEncodingRules.DER);
            using (writer.PushSequence())
                foreach (CObjectId usage in usages)
                    writer.WriteObjectIdentifier(usage.Value);
            Initialize(CObjectId.EnhancedKeyUsage, writer);
        }
    }

    public class CX509ExtensionTemplate : CX509Extension
    {
        public CObjectId TemplateOid { get; private set; }
        public int MajorVersion { get; private set; }
        public int MinorVersion { get; private set; }

        // Keeps the given object itself, so a FriendlyName set on TemplateOid later stays.
        public void InitializeEncode(CObjectId template, int majorVersion, int minorVersion)
        {
            TemplateOid = template;
            MajorVersion = majorVersion;
            MinorVersion = minorVersion;
            AsnWriter writer = new AsnWriter(AsnEncodingRules.DER);
            using (writer.PushSequence())
            {
                writer.WriteObjectIdentifier(template.Value);
                writer.WriteInteger(majorVersion);
                writer.WriteInteger(minorVersion);
            }
            Initialize(CObjectId.Template, writer);
        }
    }

    public class CX509Extensions : Collection<CX509Extension>
    {
    }

    public class CX509Attribute
    {
        // The DER of the attribute value, as given; in the request it goes inside the attribute's SET.
        internal byte[] RawData;

        public CObjectId ObjectId { get; internal set; }

        public string this[EncodingType encoding] => CryptString.Encode(RawData, encoding);

        /// <summary>
        /// The encoding argument is ignored and the value is always read as Base64, whereas
        /// CertEnroll decodes it according to the given encoding.
        /// </summary>
        public void Initialize(CObjectId objectId, EncodingType encoding, string value)
        {
            ObjectId = objectId;
            RawData = CryptString.Decode(value, encoding);
        }
    }

    public class CX509Attributes : Collection<CX509Attribute>
    {
    }

    public class CCryptAttribute
    {
        public CObjectId ObjectId { get; internal set; }
        public CX509Attributes Values { get; internal set; }

        public void InitializeFromValues(CX509Attributes values)
        {
            ObjectId = values[0].ObjectId;
            Values = values;
        }
    }

    public class CCryptAttributes : Collection<CCryptAttribute>
    {
    }
}
