// Stands in for the SysadminsLV.Asn1Parser library (only what Caldatia calls).
using System.Text;

namespace SysadminsLV.Asn1Parser
{
    public static class Asn1Utils
    {
        /// <summary>Wraps the payload into a TLV with the given tag and a DER length.</summary>
        public static byte[] Encode(byte[] rawData, byte enclosingTag)
        {
            byte[] length;
            if (rawData.Length < 0x80)
                length = new byte[] { (byte)rawData.Length };
            else
            {
                int count = 0;
                for (int l = rawData.Length; l > 0; l >>= 8)
                    count++;
                length = new byte[count + 1];
                length[0] = (byte)(0x80 | count);
                for (int i = 0, l = rawData.Length; i < count; i++, l >>= 8)
                    length[count - i] = (byte)l;
            }
            byte[] result = new byte[1 + length.Length + rawData.Length];
            result[0] = enclosingTag;
            length.CopyTo(result, 1);
            rawData.CopyTo(result, 1 + length.Length);
            return result;
        }

        /// <summary>Whole BMPString TLV (tag 0x1E, big-endian UTF-16).</summary>
        public static byte[] EncodeBMPString(string inputString)
        {
            return Encode(Encoding.BigEndianUnicode.GetBytes(inputString), 0x1E);
        }
    }
}
