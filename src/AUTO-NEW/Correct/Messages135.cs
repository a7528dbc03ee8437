/*
 * Defines a request message holding a sender member number, a list of receiver strings and seven
 * text fields, serialized through the XDR serializer with every string in utf-8. GetLength sums
 * the optional ID, the header, the sender number, a four-byte element count, each list string and
 * each text field. Save writes them in that order, with the count in network byte order, and Load
 * reads them back after checking the ID. Every string is variable-length, so the total depends on
 * the content of each string as well as on the list size.
 */
namespace norveto{
    public sealed class ReqSendLineAppLinkMessageByMid : XDR.IMessage
    {
        public const int nMsgID = 226024090;

        private bool bSubMessageFlag;
        public ReqHeader header = new ReqHeader();

        public long senderMemberNo;
        /// <summary>
        /// Each entry is encoded as a separate utf-8 string after the element count, and Load
        /// rebuilds the list in the same order.
        /// </summary>
        public System.Collections.Generic.List<string> receiverMidList = new System.Collections.Generic.List<string>();
        public string text;
        public string previewUrl;
        public string subText;
        public string altText;
        public string linkText;
        public string iLinkUri;
        public string aLinkUri;

        public ReqSendLineAppLinkMessageByMid()
        {
            this.bSubMessageFlag = false;
        }

        public override int GetID()
        {
            return nMsgID;
        }

        public override string GetName()
        {
            return "ReqSendLineAppLinkMessageByMid";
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
            // Space for the element count. With two entries, the total gains these four bytes plus
            // two GetStringLength results, each measured on that entry's own utf-8 text.
            nLen += sizeof(int);
            foreach (string receiverMidList in this.receiverMidList)
            {
                nLen += XDR.Translator.Serializer.GetStringLength(receiverMidList, "utf-8");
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
            // The count is written before the strings so Load knows how many to read, using the
            // same network-order conversion as the ID.
            stream.Write((int)System.Net.IPAddress.HostToNetworkOrder(this.receiverMidList.Count));
            foreach (string con0 in this.receiverMidList)
            {
                XDR.Translator.Serializer.SaveString(stream, con0, "utf-8");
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
                if (nID != ReqSendLineAppLinkMessageByMid.nMsgID)
                {
                    throw new XDR.XDRException("ReqSendLineAppLinkMessageByMid.Load() - Invalid message identifier");
                }
            }
            XDR.Translator.Serializer.LoadMessage(stream, this.header);

            this.senderMemberNo = XDR.Translator.Serializer.LoadLong(stream);
            // Emptied before refilling, so a second Load on the same object does not keep
            // receivers left over from the first.
            this.receiverMidList.Clear();
            int nArraySize1 = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
            // Each pass consumes exactly one encoded string. A count of zero or below reads none
            // and moves straight on to text.
            for (int i = 0; i < nArraySize1; i++)
            {
                string tmpreceiverMidList = XDR.Translator.Serializer.LoadString(stream, "utf-8");
                this.receiverMidList.Add(tmpreceiverMidList);
            }
            // The seven trailing strings are read in exactly the order Save writes them.
            // Reordering one in only Save or only Load would put each value into a neighbouring
            // field, because all seven share the same encoding.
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
