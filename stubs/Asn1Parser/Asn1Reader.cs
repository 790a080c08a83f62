// Stands in for the SysadminsLV.Asn1Parser library (only what Caldatia calls).
namespace SysadminsLV.Asn1Parser
{
    /// <summary>
    /// Walks a DER encoding one TLV at a time. It starts on the outer TLV; MoveNext steps into
    /// constructed TLVs (SEQUENCE, SET, [n]) and over the contents of primitive ones.
    /// </summary>
    public class Asn1Reader
    {
        readonly byte[] rawData;
        int offset;
        int payloadStart;
        int payloadLength;

        public Asn1Reader(byte[] rawData)
        {
            this.rawData = rawData;
            Decode(0);
        }

        /// <summary>Identifier byte of the current TLV.</summary>
        public byte Tag { get; private set; }

        /// <summary>Contents of the current TLV, without its tag and length.</summary>
        public byte[] GetPayload()
        {
            byte[] payload = new byte[payloadLength];
            System.Array.Copy(rawData, payloadStart, payload, 0, payloadLength);
            return payload;
        }

        /// <summary>
        /// Moves to the next TLV depth-first. Returns false, staying where it is, when the
        /// encoding has no more TLVs.
        /// </summary>
        public bool MoveNext()
        {
            // the constructed bit says the contents are TLVs themselves, so the walk goes inside
            int next = (Tag & 0x20) != 0 ? payloadStart : payloadStart + payloadLength;
            if (next >= rawData.Length)
                return false;
            Decode(next);
            return true;
        }

        void Decode(int position)
        {
            offset = position;
            Tag = rawData[offset];
            int lengthByte = rawData[offset + 1];
            payloadStart = offset + 2;
            if (lengthByte < 0x80)
            {
                payloadLength = lengthByte;
                return;
            }
            // long form: the low bits count the length bytes that follow
            payloadLength = 0;
            for (int i = 0; i < (lengthByte & 0x7F); i++)
                payloadLength = (payloadLength << 8) | rawData[payloadStart++];
        }
    }
}
