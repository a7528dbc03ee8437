/*
 * Wraps a single AnsHeader and serializes it after an optional 4-byte big-endian identifier. The
 * header goes through the Serializer's message helpers, which turn on the header's sub-message
 * flag for the call so its own identifier is neither counted, written nor expected, and then
 * restore the flag.
 */
using System.IO;
using System.Net;

namespace norveto
{
    public sealed class AnsSetOffline : XDR.IMessage
    {
        public const int nMsgID = 160507354;
        private bool bSubMessageFlag;

        /// <summary>
        /// Created with the object so Load can fill it in place; setting it to null makes
        /// GetLength, Save and Load throw a NullReferenceException.
        /// </summary>
        public AnsHeader header = new AnsHeader();

        public AnsSetOffline()
        {
            this.bSubMessageFlag = false;
        }

        public override int GetID()
        {
            return nMsgID;
        }

        public override string GetName()
        {
            return "AnsSetOffline";
        }

        public override int GetLength()
        {
            // With the flag off and a null reserved in the header: 4 + 16 = 20 bytes.
            int len = 0;
            if (false == this.bSubMessageFlag)
            {
                len += XDR.Translator.Serializer.GetIntLength(nMsgID);
            }
            len += XDR.Translator.Serializer.GetMessageLength(this.header);
            return len;
        }

        public override void Save(BinaryWriter stream)
        {
            if (false == this.bSubMessageFlag)
            {
                stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));
            }
            XDR.Translator.Serializer.SaveMessage(stream, this.header);
        }

        public override void Load(BinaryReader stream)
        {
            if (false == this.bSubMessageFlag)
            {
                int nID = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());

                if (nID != nMsgID)
                {
                    throw new XDR.XDRException("AnsSetOffline.Load() - Invalid message identifier");
                }
            }
            XDR.Translator.Serializer.LoadMessage(stream, this.header);
        }

        public override void SetSubMessageFlag(bool bSubMessageFlag)
        {
            this.bSubMessageFlag = bSubMessageFlag;
        }

        public override bool GetSubMessageFlag()
        {
            return this.bSubMessageFlag;
        }
    }
}
