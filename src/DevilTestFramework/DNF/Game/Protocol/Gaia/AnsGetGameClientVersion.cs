/*
 * Holds a reply made of a response header, two integers (gameNo and osNo) and a list of
 * GameClientVersion entries, and turns it into a big-endian byte stream and back. GetLength, Save
 * and Load all walk the same field order: the optional message ID, the header, gameNo, osNo, a
 * four-byte entry count, then each entry. The private sub-message flag, set through
 * SetSubMessageFlag, decides whether the leading ID is counted, written and expected. The writer
 * and the reader must agree on that flag before Save or Load runs.
 */
using System.Collections.Generic;

namespace norveto
{
    public sealed class AnsGetGameClientVersion : XDR.IMessage
    {
        public const int nMsgID = 225363722;
        /// <summary>
        /// When true, the leading message ID is skipped by GetLength, Save and Load. The
        /// constructor starts it as false.
        /// </summary>
        bool bSubMessageFlag;

        public AnsHeader header = new AnsHeader();

        public int gameNo;

        public int osNo;

        public List<GameClientVersion> clientList = new List<GameClientVersion>();

        public AnsGetGameClientVersion()
        {
            bSubMessageFlag = false;
        }

        override public int GetID()
        {
            return nMsgID;
        }

        override public string GetName()
        {
            return "AnsGetGameClientVersion";
        }

        override public int GetLength()
        {
            int count = 0;
            if(!bSubMessageFlag)
            {
                count += XDR.Translator.Serializer.GetIntLength(nMsgID);
            }
            count += XDR.Translator.Serializer.GetMessageLength(header);
            count += XDR.Translator.Serializer.GetIntLength(this.gameNo);
            count += XDR.Translator.Serializer.GetIntLength(this.osNo);
            // These four bytes are the entry count that Save writes with BinaryWriter.Write(int)
            // ahead of the entries.
            count += 4;
            foreach(XDR.IMessage iter in clientList)
            {
                count += XDR.Translator.Serializer.GetMessageLength(iter);
            }
            return count;
        }

        override public void Save(System.IO.BinaryWriter stream)
        {
            if(!bSubMessageFlag)
            {
                stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));
            }
            XDR.Translator.Serializer.SaveMessage(stream, header);
            XDR.Translator.Serializer.SaveInt(stream, this.gameNo);
            XDR.Translator.Serializer.SaveInt(stream, this.osNo);
            // The count goes out first, in network byte order, so Load knows how many entries to
            // read. An empty list writes only a zero count.
            stream.Write(System.Net.IPAddress.HostToNetworkOrder(clientList.Count));
            foreach(XDR.IMessage iter in clientList)
            {
                XDR.Translator.Serializer.SaveMessage(stream, iter);
            }
        }
        override public void Load(System.IO.BinaryReader stream)
        {
            if(!bSubMessageFlag)
            {
                int nMsgID = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
                // A different ID means the stream holds some other message, so reading stops with
                // XDRException before the header or any field is read.
                if(nMsgID != AnsGetGameClientVersion.nMsgID)
                {
                    throw new XDR.XDRException("AnsGetGameClientVersion.Load() - Invalid message identifier");
                }
            }
            XDR.Translator.Serializer.LoadMessage(stream, header);
            this.gameNo = XDR.Translator.Serializer.LoadInt(stream);
            this.osNo = XDR.Translator.Serializer.LoadInt(stream);
            int clientList_Length = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
            // Clearing first makes Load replace entries left over from an earlier call rather than
            // append to them. A zero or negative count leaves the list empty.
            this.clientList.Clear();
            for(int i=0;i<clientList_Length;++i)
            {
                GameClientVersion tmp = new GameClientVersion();
                XDR.Translator.Serializer.LoadMessage(stream, tmp);
                this.clientList.Add(tmp);
            }
        }

        override public void SetSubMessageFlag(bool bSubMessageFlag)
        {
            this.bSubMessageFlag = bSubMessageFlag;
        }

        override public bool GetSubMessageFlag()
        {
            return bSubMessageFlag;
        }
    }
}
