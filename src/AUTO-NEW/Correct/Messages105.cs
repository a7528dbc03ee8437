/*
 * Defines a request message that names a game mail by gameNo and mailNo, together with sender and
 * receiver member numbers, and serializes it through the XDR serializer. Its body has no strings
 * or lists, only one int followed by three longs. Save writes the body after the optional
 * big-endian ID and the header, Load reads it back in the same order, and GetLength sizes the same
 * items.
 */
namespace norveto{
    public sealed class ReqUndeleteGameMail : XDR.IMessage
    {
        public const int nMsgID = 52120858;

        private bool bSubMessageFlag;
        public ReqHeader header = new ReqHeader();

        public int gameNo;
        public long mailNo;
        /// <summary>
        /// mailNo, senderMemberNo and receiverMemberNo are all longs encoded back to back.
        /// Reordering them in only Save or only Load would silently exchange their values, because
        /// nothing in the encoding distinguishes them.
        /// </summary>
        public long senderMemberNo;
        public long receiverMemberNo;

        public ReqUndeleteGameMail()
        {
            this.bSubMessageFlag = false;
        }

        public override int GetID()
        {
            return nMsgID;
        }

        public override string GetName()
        {
            return "ReqUndeleteGameMail";
        }

        public override int GetLength()
        {
            int nLen = 0;
            if (!this.bSubMessageFlag)
            {
                nLen += XDR.Translator.Serializer.GetIntLength(nMsgID);
            }
            nLen += XDR.Translator.Serializer.GetMessageLength(this.header);

            nLen += XDR.Translator.Serializer.GetIntLength(this.gameNo);
            nLen += XDR.Translator.Serializer.GetLongLength(this.mailNo);
            nLen += XDR.Translator.Serializer.GetLongLength(this.senderMemberNo);
            // The three long sizes summed here match the three longs Save writes. A field added to
            // Save must also be added here or the reported length will be short.
            nLen += XDR.Translator.Serializer.GetLongLength(this.receiverMemberNo);

            return nLen;
        }

        public override void Save(System.IO.BinaryWriter stream)
        {
            if (!this.bSubMessageFlag)
            {
                stream.Write((uint)System.Net.IPAddress.HostToNetworkOrder(nMsgID));
            }
            XDR.Translator.Serializer.SaveMessage(stream, this.header);

            XDR.Translator.Serializer.SaveInt(stream, this.gameNo);
            XDR.Translator.Serializer.SaveLong(stream, this.mailNo);
            XDR.Translator.Serializer.SaveLong(stream, this.senderMemberNo);
            XDR.Translator.Serializer.SaveLong(stream, this.receiverMemberNo);
        }

        public override void Load(System.IO.BinaryReader stream)
        {
            if (!this.bSubMessageFlag)
            {
                int nID = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
                // The ID is the only value Load checks itself; the body values are assigned
                // exactly as the serializer returns them.
                if (nID != ReqUndeleteGameMail.nMsgID)
                {
                    throw new XDR.XDRException("ReqUndeleteGameMail.Load() - Invalid message identifier");
                }
            }
            XDR.Translator.Serializer.LoadMessage(stream, this.header);

            this.gameNo = XDR.Translator.Serializer.LoadInt(stream);
            this.mailNo = XDR.Translator.Serializer.LoadLong(stream);
            this.senderMemberNo = XDR.Translator.Serializer.LoadLong(stream);
            this.receiverMemberNo = XDR.Translator.Serializer.LoadLong(stream);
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
