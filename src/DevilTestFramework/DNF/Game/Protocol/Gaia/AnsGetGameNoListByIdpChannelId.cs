using System.Collections.Generic;

namespace norveto
{
    /// <summary>
    /// Holds a reply made of a response header and a list of integer game numbers, and turns it
    /// into a big-endian byte stream and back. GetLength, Save and Load share one layout: the
    /// message ID unless the sub-message flag is set, the header, a four-byte count, then each
    /// integer. Load rejects a stream whose leading ID does not match nMsgID.
    /// </summary>
    public sealed class AnsGetGameNoListByIdpChannelId : XDR.IMessage
    {
        public const int nMsgID = 66205306;
        bool bSubMessageFlag;

        public AnsHeader header = new AnsHeader();

        public List<int> gameNoList = new List<int>();

        public AnsGetGameNoListByIdpChannelId()
        {
            bSubMessageFlag = false;
        }

        override public int GetID()
        {
            return nMsgID;
        }

        override public string GetName()
        {
            return "AnsGetGameNoListByIdpChannelId";
        }

        override public int GetLength()
        {
            int count = 0;
            if(!bSubMessageFlag)
            {
                count += XDR.Translator.Serializer.GetIntLength(nMsgID);
            }
            count += XDR.Translator.Serializer.GetMessageLength(header);
            // These four bytes cover the count prefix that Save writes with
            // BinaryWriter.Write(int). Each integer then adds whatever GetIntLength reports.
            count += 4;
            foreach(int iter in gameNoList)
            {
                count += XDR.Translator.Serializer.GetIntLength(iter);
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
            // The count precedes the integers so that Load can size its loop. Both sides use
            // network byte order for it.
            stream.Write(System.Net.IPAddress.HostToNetworkOrder(gameNoList.Count));
            foreach(int iter in gameNoList)
            {
                XDR.Translator.Serializer.SaveInt(stream,iter);
            }
        }
        override public void Load(System.IO.BinaryReader stream)
        {
            if(!bSubMessageFlag)
            {
                int nMsgID = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
                if(nMsgID != AnsGetGameNoListByIdpChannelId.nMsgID)
                {
                    throw new XDR.XDRException("AnsGetGameNoListByIdpChannelId.Load() - Invalid message identifier");
                }
            }
            XDR.Translator.Serializer.LoadMessage(stream, header);
            int gameNoList_Length = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
            // Any numbers from an earlier load are dropped first. A zero or negative count read
            // from the stream leaves the list empty.
            this.gameNoList.Clear();
            for(int i=0;i<gameNoList_Length;++i)
            {
                int tmp = XDR.Translator.Serializer.LoadInt(stream);
                this.gameNoList.Add(tmp);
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
