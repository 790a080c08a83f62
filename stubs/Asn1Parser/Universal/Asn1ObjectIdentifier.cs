// Stands in for the SysadminsLV.Asn1Parser library (only what Caldatia calls).
using System.Security.Cryptography;
using System.Text;

namespace SysadminsLV.Asn1Parser.Universal
{
    /// <summary>OBJECT IDENTIFIER taken from the reader's current TLV.</summary>
    public class Asn1ObjectIdentifier
    {
        public Asn1ObjectIdentifier(Asn1Reader asn)
        {
            byte[] payload = asn.GetPayload();
            StringBuilder dotted = new StringBuilder();
            ulong arc = 0;
            bool first = true;
            foreach (byte b in payload)
            {
                // base-128 arcs, the high bit marks that more bytes follow
                arc = (arc << 7) | (ulong)(b & 0x7F);
                if ((b & 0x80) != 0)
                    continue;
                if (first)
                {
                    // the first arc carries the first two components as 40 * X + Y
                    ulong top = arc < 80 ? arc / 40 : 2;
                    dotted.Append(top).Append('.').Append(arc - top * 40);
                    first = false;
                }
                else
                    dotted.Append('.').Append(arc);
                arc = 0;
            }
            // the Oid constructor fills FriendlyName where the system knows one
            Value = new Oid(dotted.ToString());
        }

        public Oid Value { get; }
    }
}
