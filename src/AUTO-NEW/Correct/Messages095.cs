/*
 * Defines a request message with the field layout of ReqGetReceivedGameMailCount2 plus a trailing
 * includeDeleted boolean, encoded through the XDR serializer. GetLength, Save and Load each handle
 * the optional ID, the header and then the fields in one fixed order ending with the boolean. Each
 * layout has its own ID, and Load checks that ID before anything else. A stream written for the
 * shorter layout is therefore refused here instead of being read with a missing boolean.
 */
namespace norveto{
    public sealed class ReqGetReceivedGameMailCount3 : XDR.IMessage
    {
        public const int nMsgID = 136861274;

        private bool bSubMessageFlag;
        public ReqHeader header = new ReqHeader();

        public int gameNo;
        public long memberNo;
        public int beginContentType;
        public int endContentType;
        public string basisYmdt;
        /// <summary>
        /// Sent after basisYmdt. The constructor does not set it, so it is false unless assigned.
        /// </summary>
        public bool includeDeleted;

        public ReqGetReceivedGameMailCount3()
        {
            this.bSubMessageFlag = false;
        }

        public override int GetID()
        {
            return nMsgID;
        }

        public override string GetName()
        {
            return "ReqGetReceivedGameMailCount3";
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
            nLen += XDR.Translator.Serializer.GetIntLength(this.beginContentType);
            nLen += XDR.Translator.Serializer.GetIntLength(this.endContentType);
            nLen += XDR.Translator.Serializer.GetStringLength(this.basisYmdt, "utf-8");
            // Sized with GetBooleanLength, from the same serializer family that Save and Load use
            // for the boolean, so the total stays in step with the bytes actually written.
            nLen += XDR.Translator.Serializer.GetBooleanLength(this.includeDeleted);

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
            XDR.Translator.Serializer.SaveLong(stream, this.memberNo);
            XDR.Translator.Serializer.SaveInt(stream, this.beginContentType);
            XDR.Translator.Serializer.SaveInt(stream, this.endContentType);
            XDR.Translator.Serializer.SaveString(stream, this.basisYmdt, "utf-8");
            XDR.Translator.Serializer.SaveBoolean(stream, this.includeDeleted);
        }

        public override void Load(System.IO.BinaryReader stream)
        {
            if (!this.bSubMessageFlag)
            {
                int nID = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
                // The comparison uses this type's own constant, so a stream beginning with another
                // message's ID throws before any body field is read.
                if (nID != ReqGetReceivedGameMailCount3.nMsgID)
                {
                    throw new XDR.XDRException("ReqGetReceivedGameMailCount3.Load() - Invalid message identifier");
                }
            }
            XDR.Translator.Serializer.LoadMessage(stream, this.header);

            this.gameNo = XDR.Translator.Serializer.LoadInt(stream);
            this.memberNo = XDR.Translator.Serializer.LoadLong(stream);
            this.beginContentType = XDR.Translator.Serializer.LoadInt(stream);
            this.endContentType = XDR.Translator.Serializer.LoadInt(stream);
            this.basisYmdt = XDR.Translator.Serializer.LoadString(stream, "utf-8");
            // Read last, mirroring Save. A new field has to be added at the same position in
            // GetLength, Save and Load.
            this.includeDeleted = XDR.Translator.Serializer.LoadBoolean(stream);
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
