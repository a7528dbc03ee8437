/*
 * Defines two XDR request messages. The first carries a game number, a targetOption string, a
 * content type and sender and receiver member numbers. The second carries a game number, a list of
 * content types, a targetOption string, an offset and a count. Both follow one pattern: GetLength
 * sums the encoded sizes, Save writes an optional big-endian ID, the header and the fields, and
 * Load reads that sequence after checking the ID. The list is encoded as an element count followed
 * by the elements, and all three methods of the second message handle it in step.
 */
namespace norveto{
    public sealed class ReqDeleteAllGameMails : XDR.IMessage
    {
        public const int nMsgID = 190630378;

        private bool bSubMessageFlag;
        public ReqHeader header = new ReqHeader();

        public int gameNo;
        /// <summary>
        /// targetOption is the second body field, between gameNo and contentType. In
        /// ReqGetGameMailList it comes after the list instead, so the two layouts are not
        /// interchangeable.
        /// </summary>
        public string targetOption;
        public int contentType;
        public long senderMemberNo;
        public long receiverMemberNo;

        public ReqDeleteAllGameMails()
        {
            this.bSubMessageFlag = false;
        }

        public override int GetID()
        {
            return nMsgID;
        }

        public override string GetName()
        {
            return "ReqDeleteAllGameMails";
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
            nLen += XDR.Translator.Serializer.GetStringLength(this.targetOption, "utf-8");
            nLen += XDR.Translator.Serializer.GetIntLength(this.contentType);
            nLen += XDR.Translator.Serializer.GetLongLength(this.senderMemberNo);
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
            // The string goes through the same utf-8 encoding that GetLength measured, which keeps
            // the written size equal to the reported one.
            XDR.Translator.Serializer.SaveString(stream, this.targetOption, "utf-8");
            XDR.Translator.Serializer.SaveInt(stream, this.contentType);
            XDR.Translator.Serializer.SaveLong(stream, this.senderMemberNo);
            XDR.Translator.Serializer.SaveLong(stream, this.receiverMemberNo);
        }

        public override void Load(System.IO.BinaryReader stream)
        {
            if (!this.bSubMessageFlag)
            {
                int nID = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
                // Throws before reading the header when the stream does not start with this
                // message's ID and the sub-message flag is clear.
                if (nID != ReqDeleteAllGameMails.nMsgID)
                {
                    throw new XDR.XDRException("ReqDeleteAllGameMails.Load() - Invalid message identifier");
                }
            }
            XDR.Translator.Serializer.LoadMessage(stream, this.header);

            this.gameNo = XDR.Translator.Serializer.LoadInt(stream);
            this.targetOption = XDR.Translator.Serializer.LoadString(stream, "utf-8");
            this.contentType = XDR.Translator.Serializer.LoadInt(stream);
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
    /// <summary>
    /// Request whose body contains a variable-length list, so its encoded size grows with the
    /// number of entries in contentTypeList.
    /// </summary>
    public sealed class ReqGetGameMailList : XDR.IMessage
    {
        public const int nMsgID = 36566010;

        private bool bSubMessageFlag;
        public ReqHeader header = new ReqHeader();

        public int gameNo;
        /// <summary>
        /// Created with the object, so Save and GetLength can iterate it straight away. Load clears
        /// and refills this same list instance rather than replacing it.
        /// </summary>
        public System.Collections.Generic.List<int> contentTypeList = new System.Collections.Generic.List<int>();
        public string targetOption;
        public int offset;
        public int count;

        public ReqGetGameMailList()
        {
            this.bSubMessageFlag = false;
        }

        public override int GetID()
        {
            return nMsgID;
        }

        public override string GetName()
        {
            return "ReqGetGameMailList";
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
            // Four bytes for the element count that Save writes ahead of the elements. For a list
            // of three entries, the total gains these four bytes plus three GetIntLength results.
            nLen += sizeof(int);
            // The loop variable has the same name as the field, but the collection being walked is
            // this.contentTypeList, so every element is counted.
            foreach (int contentTypeList in this.contentTypeList)
            {
                nLen += XDR.Translator.Serializer.GetIntLength(contentTypeList);
            }
            nLen += XDR.Translator.Serializer.GetStringLength(this.targetOption, "utf-8");
            nLen += XDR.Translator.Serializer.GetIntLength(this.offset);
            nLen += XDR.Translator.Serializer.GetIntLength(this.count);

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
            // The count is written directly with stream.Write after conversion to network order,
            // not through the serializer. Load matches this by reading it with ReadInt32 and
            // NetworkToHostOrder instead of LoadInt.
            stream.Write((int)System.Net.IPAddress.HostToNetworkOrder(this.contentTypeList.Count));
            // Elements are written in list order and Load appends them in the order read, so the
            // list comes back in its original order.
            foreach (int con0 in this.contentTypeList)
            {
                XDR.Translator.Serializer.SaveInt(stream, con0);
            }
            XDR.Translator.Serializer.SaveString(stream, this.targetOption, "utf-8");
            XDR.Translator.Serializer.SaveInt(stream, this.offset);
            XDR.Translator.Serializer.SaveInt(stream, this.count);
        }

        public override void Load(System.IO.BinaryReader stream)
        {
            if (!this.bSubMessageFlag)
            {
                int nID = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
                if (nID != ReqGetGameMailList.nMsgID)
                {
                    throw new XDR.XDRException("ReqGetGameMailList.Load() - Invalid message identifier");
                }
            }
            XDR.Translator.Serializer.LoadMessage(stream, this.header);

            this.gameNo = XDR.Translator.Serializer.LoadInt(stream);
            // Cleared first so that loading into a reused instance replaces earlier entries
            // instead of appending to them.
            this.contentTypeList.Clear();
            int nArraySize1 = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
            // A count of zero, or a negative one, makes the loop run no times and leaves the list
            // empty.
            for (int i = 0; i < nArraySize1; i++)
            {
                int tmpcontentTypeList = XDR.Translator.Serializer.LoadInt(stream);
                this.contentTypeList.Add(tmpcontentTypeList);
            }
            // The fields after the list are read only once every counted element has been
            // consumed, so the count Save wrote must equal the number of elements that follow it.
            this.targetOption = XDR.Translator.Serializer.LoadString(stream, "utf-8");
            this.offset = XDR.Translator.Serializer.LoadInt(stream);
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
