// Stands in for the SysadminsLV.Asn1Parser library (only what Caldatia calls).
using System.Text;

namespace SysadminsLV.Asn1Parser.Universal
{
    /// <summary>BMPString taken from the reader's current TLV.</summary>
    public class Asn1BMPString
    {
        readonly string value;

        public Asn1BMPString(Asn1Reader asn)
        {
            value = Encoding.BigEndianUnicode.GetString(asn.GetPayload());
        }

        public string GetDisplayValue()
        {
            return value;
        }
    }
}
