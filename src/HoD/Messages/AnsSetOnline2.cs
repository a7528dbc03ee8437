/*
 * Has the same wire layout as AnsSetOnline, an optional identifier, a nested AnsHeader and one
 * boolean byte, and differs only in the identifier it writes and checks, so each Load rejects the
 * other's bytes.
 */
using System.IO;
using System.Net;

namespace norveto
{
    public sealed class AnsSetOnline2 : XDR.IMessage
    {
        public const int nMsgID = 83176890;
        private bool bSubMessageFlag;

        /// <summary>
        /// The Serializer helpers switch the header's sub-message flag on only for the duration of
        /// each call and then restore it, so this instance still works standalone.
        /// </summary>
        public AnsHeader header = new AnsHeader();
        public bool firstLogin;

        public AnsSetOnline2()
        {
            this.bSubMessageFlag = false;
        }

        public override int GetID()
        {
            return nMsgID;
        }

        public override string GetName()
        {
            return "AnsSetOnline2";
        }

        public override int GetLength()
        {
            // When this message is itself nested the identifier is skipped too: 16 + 1 = 17 bytes
            // instead of 21 when reserved is null.
            int len = 0;
            if (false == this.bSubMessageFlag)
            {
                len += XDR.Translator.Serializer.GetIntLength(nMsgID);
            }
            len += XDR.Translator.Serializer.GetMessageLength(this.header);
            len += XDR.Translator.Serializer.GetBooleanLength(this.firstLogin);
            return len;
        }

        public override void Save(BinaryWriter stream)
        {
            if (false == this.bSubMessageFlag)
            {
                stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));
            }
            XDR.Translator.Serializer.SaveMessage(stream, this.header);
            XDR.Translator.Serializer.SaveBoolean(stream, this.firstLogin);
        }

        public override void Load(BinaryReader stream)
        {
            if (false == this.bSubMessageFlag)
            {
                int nID = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());

                // Thrown before header or firstLogin is touched, so both stay unchanged, though
                // four bytes have already been consumed from the reader.
                if (nID != nMsgID)
                {
                    throw new XDR.XDRException("AnsSetOnline2.Load() - Invalid message identifier");
                }
            }
            XDR.Translator.Serializer.LoadMessage(stream, this.header);
            this.firstLogin = XDR.Translator.Serializer.LoadBoolean(stream);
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
