using System.Collections.Generic;

namespace norveto
{
    /// <summary>
    /// Holds a reply made of a response header and a list of GameInfo records, and turns it into a
    /// big-endian byte stream and back. GetLength, Save and Load keep one layout: the message ID
    /// unless the sub-message flag is set, the header, a four-byte count, then each GameInfo in
    /// list order. GetLength must add up exactly what Save writes, so a new field has to be added
    /// to all three methods in the same position.
    /// </summary>
    public sealed class AnsGetGameInfoList : XDR.IMessage
    {
        public const int nMsgID = 227867898;
        bool bSubMessageFlag;

        public AnsHeader header = new AnsHeader();

        public List<GameInfo> gameInfoList = new List<GameInfo>();

        public AnsGetGameInfoList()
        {
            bSubMessageFlag = false;
        }

        override public int GetID()
        {
            return nMsgID;
        }

        override public string GetName()
        {
            return "AnsGetGameInfoList";
        }

        override public int GetLength()
        {
            int count = 0;
            if(!bSubMessageFlag)
            {
                count += XDR.Translator.Serializer.GetIntLength(nMsgID);
            }
            count += XDR.Translator.Serializer.GetMessageLength(header);
            // These four bytes are the element count that Save writes with
            // BinaryWriter.Write(int). For example, three records cost 4 bytes plus the length of
            // each GameInfo.
            count += 4;
            foreach(XDR.IMessage iter in gameInfoList)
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
            // The count is converted to network byte order before it is written, because Load
            // converts it back with NetworkToHostOrder.
            stream.Write(System.Net.IPAddress.HostToNetworkOrder(gameInfoList.Count));
            foreach(XDR.IMessage iter in gameInfoList)
            {
                XDR.Translator.Serializer.SaveMessage(stream, iter);
            }
        }
        override public void Load(System.IO.BinaryReader stream)
        {
            if(!bSubMessageFlag)
            {
                int nMsgID = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
                if(nMsgID != AnsGetGameInfoList.nMsgID)
                {
                    // The ID check runs only when the flag is clear, because a sub-message carries
                    // no ID of its own.
                    throw new XDR.XDRException("AnsGetGameInfoList.Load() - Invalid message identifier");
                }
            }
            XDR.Translator.Serializer.LoadMessage(stream, header);
            int gameInfoList_Length = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
            // Load rebuilds the list from scratch, so entries from an earlier load do not survive.
            this.gameInfoList.Clear();
            for(int i=0;i<gameInfoList_Length;++i)
            {
                GameInfo tmp = new GameInfo();
                XDR.Translator.Serializer.LoadMessage(stream, tmp);
                this.gameInfoList.Add(tmp);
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
