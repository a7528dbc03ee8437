/*
 * Defines a request message with the same seven trailing text fields as the request that takes
 * receiverMidList, but naming receivers by a list of long member numbers, serialized through the
 * XDR serializer. Save writes the optional big-endian ID, the header, the sender number, the list
 * count and its longs, then the text fields. Load reads that sequence back after checking the ID,
 * and GetLength adds the sizes of the same items. The list length and every string's utf-8 size
 * both change the total.
 */
namespace norveto{
    public sealed class ReqSendLineAppLinkMessageByMemberNo : XDR.IMessage
    {
        public const int nMsgID = 39006698;

        private bool bSubMessageFlag;
        public ReqHeader header = new ReqHeader();

        public long senderMemberNo;
        /// <summary>
        /// Each entry is written as a long after a four-byte count. Load clears this list and
        /// refills it in the order the entries were written.
        /// </summary>
        public System.Collections.Generic.List<long> receiverMemberNoList = new System.Collections.Generic.List<long>();
        public string text;
        public string previewUrl;
        public string subText;
        public string altText;
        public string linkText;
        public string iLinkUri;
        public string aLinkUri;

        public ReqSendLineAppLinkMessageByMemberNo()
        {
            this.bSubMessageFlag = false;
        }

        public override int GetID()
        {
            return nMsgID;
        }

        public override string GetName()
        {
            return "ReqSendLineAppLinkMessageByMemberNo";
        }

        public override int GetLength()
        {
            int nLen = 0;
            if (!this.bSubMessageFlag)
            {
                nLen += XDR.Translator.Serializer.GetIntLength(nMsgID);
            }
            nLen += XDR.Translator.Serializer.GetMessageLength(this.header);

            nLen += XDR.Translator.Serializer.GetLongLength(this.senderMemberNo);
            // Four bytes for the element count. With three receivers, the total gains these four
            // bytes plus three GetLongLength results.
            nLen += sizeof(int);
            // The loop variable reuses the field's name but iterates this.receiverMemberNoList, so
            // every receiver is counted.
            foreach (long receiverMemberNoList in this.receiverMemberNoList)
            {
                nLen += XDR.Translator.Serializer.GetLongLength(receiverMemberNoList);
            }
            nLen += XDR.Translator.Serializer.GetStringLength(this.text, "utf-8");
            nLen += XDR.Translator.Serializer.GetStringLength(this.previewUrl, "utf-8");
            nLen += XDR.Translator.Serializer.GetStringLength(this.subText, "utf-8");
            nLen += XDR.Translator.Serializer.GetStringLength(this.altText, "utf-8");
            nLen += XDR.Translator.Serializer.GetStringLength(this.linkText, "utf-8");
            nLen += XDR.Translator.Serializer.GetStringLength(this.iLinkUri, "utf-8");
            nLen += XDR.Translator.Serializer.GetStringLength(this.aLinkUri, "utf-8");

            return nLen;
        }

        public override void Save(System.IO.BinaryWriter stream)
        {
            if (!this.bSubMessageFlag)
            {
                stream.Write((uint)System.Net.IPAddress.HostToNetworkOrder(nMsgID));
            }
            XDR.Translator.Serializer.SaveMessage(stream, this.header);

            XDR.Translator.Serializer.SaveLong(stream, this.senderMemberNo);
            // The count is written raw in network order rather than through the serializer; Load
            // reads it back with ReadInt32 and NetworkToHostOrder to match.
            stream.Write((int)System.Net.IPAddress.HostToNetworkOrder(this.receiverMemberNoList.Count));
            // Receivers are written in list order, and the number written equals the count just
            // sent, which is what Load relies on.
            foreach (long con0 in this.receiverMemberNoList)
            {
                XDR.Translator.Serializer.SaveLong(stream, con0);
            }
            XDR.Translator.Serializer.SaveString(stream, this.text, "utf-8");
            XDR.Translator.Serializer.SaveString(stream, this.previewUrl, "utf-8");
            XDR.Translator.Serializer.SaveString(stream, this.subText, "utf-8");
            XDR.Translator.Serializer.SaveString(stream, this.altText, "utf-8");
            XDR.Translator.Serializer.SaveString(stream, this.linkText, "utf-8");
            XDR.Translator.Serializer.SaveString(stream, this.iLinkUri, "utf-8");
            XDR.Translator.Serializer.SaveString(stream, this.aLinkUri, "utf-8");
        }

        public override void Load(System.IO.BinaryReader stream)
        {
            if (!this.bSubMessageFlag)
            {
                int nID = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
                if (nID != ReqSendLineAppLinkMessageByMemberNo.nMsgID)
                {
                    throw new XDR.XDRException("ReqSendLineAppLinkMessageByMemberNo.Load() - Invalid message identifier");
                }
            }
            XDR.Translator.Serializer.LoadMessage(stream, this.header);

            this.senderMemberNo = XDR.Translator.Serializer.LoadLong(stream);
            // Cleared so that repeated loads into one instance do not accumulate receivers.
            this.receiverMemberNoList.Clear();
            int nArraySize1 = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
            // A zero or negative count skips the loop and leaves the list empty, and reading
            // continues with text.
            for (int i = 0; i < nArraySize1; i++)
            {
                long tmpreceiverMemberNoList = XDR.Translator.Serializer.LoadLong(stream);
                this.receiverMemberNoList.Add(tmpreceiverMemberNoList);
            }
            // The text fields follow the list only after all counted longs have been read. A count
            // that does not match the longs actually written would misplace every string from here
            // on.
            this.text = XDR.Translator.Serializer.LoadString(stream, "utf-8");
            this.previewUrl = XDR.Translator.Serializer.LoadString(stream, "utf-8");
            this.subText = XDR.Translator.Serializer.LoadString(stream, "utf-8");
            this.altText = XDR.Translator.Serializer.LoadString(stream, "utf-8");
            this.linkText = XDR.Translator.Serializer.LoadString(stream, "utf-8");
            this.iLinkUri = XDR.Translator.Serializer.LoadString(stream, "utf-8");
            this.aLinkUri = XDR.Translator.Serializer.LoadString(stream, "utf-8");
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
