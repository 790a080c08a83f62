// Stand-in for the CertEnroll COM library (CERTENROLLLib): object identifiers and text encodings of binary data.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;

namespace CERTENROLLLib
{
    public enum EncodingType
    {
        XCN_CRYPT_STRING_BASE64 = 1,
        XCN_CRYPT_STRING_HEX = 4,
        XCN_CRYPT_STRING_BASE64_ANY = 6,
        XCN_CRYPT_STRING_ANY = 7,
    }

    public enum CERTENROLL_OBJECTID
    {
        XCN_OID_NONE = 0,
        XCN_OID_RSA_RSA = 16,
        XCN_OID_RSA_certExtensions = 39,
        XCN_OID_KEY_USAGE = 176,
        XCN_OID_ENHANCED_KEY_USAGE = 188,
        XCN_OID_ENROLLMENT_NAME_VALUE_PAIR = 198,
        XCN_OID_ENROLLMENT_CSP_PROVIDER = 199,
        XCN_OID_CERTIFICATE_TEMPLATE = 226,
    }

    public class CObjectId
    {
        // OIDs that this library writes into requests and reads back, with their names.
        internal const string Rsa = "1.2.840.113549.1.1.1";
        internal const string ExtensionRequest = "1.2.840.113549.1.9.14";
        internal const string KeyUsage = "2.5.29.15";
        internal const string EnhancedKeyUsage = "2.5.29.37";
        internal const string NameValuePairs = "1.3.6.1.4.1.311.13.2.1";
        internal const string CspProvider = "1.3.6.1.4.1.311.13.2.2";
        internal const string Template = "1.3.6.1.4.1.311.21.7";

        private static readonly Dictionary<string, (CERTENROLL_OBJECTID Id, string Name)> Known =
            new Dictionary<string, (CERTENROLL_OBJECTID, string)>
            {
                { Rsa, (CERTENROLL_OBJECTID.XCN_OID_RSA_RSA, "RSA") },
                { ExtensionRequest, (CERTENROLL_OBJECTID.XCN_OID_RSA_certExtensions, "Certificate Extensions") },
                { KeyUsage, (CERTENROLL_OBJECTID.XCN_OID_KEY_USAGE, "Key Usage") },
                { EnhancedKeyUsage, (CERTENROLL_OBJECTID.XCN_OID_ENHANCED_KEY_USAGE, "Enhanced Key Usage") },
                { NameValuePairs, (CERTENROLL_OBJECTID.XCN_OID_ENROLLMENT_NAME_VALUE_PAIR, "Enrollment Name Value Pair") },
                { CspProvider, (CERTENROLL_OBJECTID.XCN_OID_ENROLLMENT_CSP_PROVIDER, "Enrollment CSP") },
                { Template, (CERTENROLL_OBJECTID.XCN_OID_CERTIFICATE_TEMPLATE, "Certificate Template Information") },
            };

        private string friendlyName;

        public string Value { get; private set; }

        public void InitializeFromValue(string value)
        {
            Value = value;
        }

        internal static CObjectId FromValue(string value)
        {
            CObjectId oid = new CObjectId();
            oid.InitializeFromValue(value);
            return oid;
        }

        public CERTENROLL_OBJECTID Name
        {
            get { return Known.TryGetValue(Value, out var known) ? known.Id : CERTENROLL_OBJECTID.XCN_OID_NONE; }
        }

        // The name set by the caller, else the one the system knows, else the one this library
        // gives the OIDs it writes; an OID nobody names throws, as in CertEnroll.
        public string FriendlyName
        {
            get
            {
                if (friendlyName != null)
                    return friendlyName;
                string systemName = new Oid(Value).FriendlyName;
                if (!String.IsNullOrEmpty(systemName))
                    return systemName;
                if (Known.TryGetValue(Value, out var known))
                    return known.Name;
                throw new CryptographicException("Для OID " + Value + " нет известного имени");
            }
            set { friendlyName = value; }
        }
    }

    public class CObjectIds : Collection<CObjectId>
    {
    }

    public class CBinaryConverter
    {
        public string VariantByteArrayToString(byte[] data, EncodingType encoding)
        {
            return CryptString.Encode(data, encoding);
        }
    }

    // Binary data as text, the way CertEnroll gives it out and takes it in.
    internal static class CryptString
    {
        internal static string Encode(byte[] data, EncodingType encoding)
        {
            StringBuilder text = new StringBuilder();
            if (encoding == EncodingType.XCN_CRYPT_STRING_BASE64)
            {
                // 64 characters a line, each line ended by CR LF.
                string base64 = Convert.ToBase64String(data);
                for (int i = 0; i < base64.Length; i += 64)
                    text.Append(base64, i, Math.Min(64, base64.Length - i)).Append("\r\n");
            }
            else if (encoding == EncodingType.XCN_CRYPT_STRING_HEX)
            {
                // 16 bytes a line, a wider gap after the eighth.
                for (int i = 0; i < data.Length; i++)
                {
                    text.Append(data[i].ToString("x2"));
                    text.Append(i % 16 == 15 || i == data.Length - 1 ? "\r\n" : i % 16 == 7 ? "  " : " ");
                }
            }
            else
                throw new ArgumentException("Кодировка " + encoding + " не годится для вывода");
            return text.ToString();
        }

        // Every encoding that callers hand in is Base64, with or without the BEGIN/END lines.
        internal static byte[] Decode(string text, EncodingType encoding)
        {
            return Convert.FromBase64String(Regex.Replace(text, "-----[^-]*-----", ""));
        }
    }
}
