/*
 * Defines a request message carrying a game number, a member number, a single content type and a
 * count, encoded with the XDR serializer. Save writes the optional ID, then the request header,
 * then the four fields. Load reads the same sequence, and GetLength adds up the sizes of the same
 * items. The private sub-message flag decides, for all three methods alike, whether the ID is
 * included.
 */
namespace norveto{
    public sealed class ReqGetNewGameMailCount4 : XDR.IMessage
    {
        public const int nMsgID = 239087722;

        private bool bSubMessageFlag;
        public ReqHeader header = new ReqHeader();

        public int gameNo;
        public long memberNo;
        public int contentType;
        public int count;

        public ReqGetNewGameMailCount4()
        {
            this.bSubMessageFlag = false;
        }

        public override int GetID()
        {
            return nMsgID;
        }

        public override string GetName()
        {
            return "ReqGetNewGameMailCount4";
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
            nLen += XDR.Translator.Serializer.GetLongLength(this.memberNo);
            nLen += XDR.Translator.Serializer.GetIntLength(this.contentType);
            nLen += XDR.Translator.Serializer.GetIntLength(this.count);

            return nLen;
        }

        public override void Save(System.IO.BinaryWriter stream)
        {
            if (!this.bSubMessageFlag)
            {
                stream.Write((uint)System.Net.IPAddress.HostToNetworkOrder(nMsgID));
            }
            // The header sits between the optional ID and the body fields; Load expects it at
            // exactly this position.
            XDR.Translator.Serializer.SaveMessage(stream, this.header);

            XDR.Translator.Serializer.SaveInt(stream, this.gameNo);
            XDR.Translator.Serializer.SaveLong(stream, this.memberNo);
            XDR.Translator.Serializer.SaveInt(stream, this.contentType);
            XDR.Translator.Serializer.SaveInt(stream, this.count);
        }

        /// <summary>
        /// Throws XDRException when the first integer is not this message's ID. That happens when
        /// the stream holds another message, or when the sender set the sub-message flag but this
        /// instance did not.
        /// </summary>
        public override void Load(System.IO.BinaryReader stream)
        {
            if (!this.bSubMessageFlag)
            {
                int nID = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
                if (nID != ReqGetNewGameMailCount4.nMsgID)
                {
                    throw new XDR.XDRException("ReqGetNewGameMailCount4.Load() - Invalid message identifier");
                }
            }
            XDR.Translator.Serializer.LoadMessage(stream, this.header);

            this.gameNo = XDR.Translator.Serializer.LoadInt(stream);
            this.memberNo = XDR.Translator.Serializer.LoadLong(stream);
            this.contentType = XDR.Translator.Serializer.LoadInt(stream);
            // Each field is assigned only after its value has been read, so an exception partway
            // through leaves earlier fields updated and later ones unchanged.
            this.count = XDR.Translator.Serializer.LoadInt(stream);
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
