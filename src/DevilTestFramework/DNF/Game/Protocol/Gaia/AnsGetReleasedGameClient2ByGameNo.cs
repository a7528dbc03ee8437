using System.Collections.Generic;

namespace norveto
{
    /// <summary>
    /// Holds a reply made of a response header, a list of game numbers and a map from integer keys
    /// to GameClient2 records, and turns it into a big-endian byte stream and back. The fields go
    /// in this order: the optional message ID, the header, a four-byte list count and its integers,
    /// then a four-byte map count and key and GameClient2 pairs. GetLength, Save and Load must keep
    /// this order in step, or a reader will misparse every field that follows. The sub-message flag
    /// decides only whether the leading ID is present.
    /// </summary>
    public sealed class AnsGetReleasedGameClient2ByGameNo : XDR.IMessage
    {
        public const int nMsgID = 142175082;
        bool bSubMessageFlag;

        public AnsHeader header = new AnsHeader();

        public List<int> gameNoList = new List<int>();

        /// <summary>
        /// Each entry is serialized as an integer key followed by the nested GameClient2 message.
        /// Keys must be unique for Load to rebuild the map.
        /// </summary>
        public Dictionary<int,GameClient2> gameClientMap = new Dictionary<int,GameClient2>();

        public AnsGetReleasedGameClient2ByGameNo()
        {
            bSubMessageFlag = false;
        }

        override public int GetID()
        {
            return nMsgID;
        }

        override public string GetName()
        {
            return "AnsGetReleasedGameClient2ByGameNo";
        }

        override public int GetLength()
        {
            int count = 0;
            if(!bSubMessageFlag)
            {
                count += XDR.Translator.Serializer.GetIntLength(nMsgID);
            }
            count += XDR.Translator.Serializer.GetMessageLength(header);
            count += 4;
            foreach(int iter in gameNoList)
            {
                count += XDR.Translator.Serializer.GetIntLength(iter);
            }
            // These four bytes are the map count prefix. After it, each entry adds its key length
            // plus the length of its GameClient2.
            count += 4;
            foreach( KeyValuePair<int,GameClient2> iter in gameClientMap)
            {
                count += XDR.Translator.Serializer.GetIntLength(iter.Key);
                count += XDR.Translator.Serializer.GetMessageLength(iter.Value);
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
            stream.Write(System.Net.IPAddress.HostToNetworkOrder(gameNoList.Count));
            foreach(int iter in gameNoList)
            {
                XDR.Translator.Serializer.SaveInt(stream,iter);
            }
            // Writing the count first tells Load how many pairs to expect. For example, one entry
            // gives 1, then its key, then its GameClient2 bytes.
            stream.Write(System.Net.IPAddress.HostToNetworkOrder(gameClientMap.Count));
            foreach( KeyValuePair<int,GameClient2> iter in gameClientMap)
            {
                XDR.Translator.Serializer.SaveInt(stream,iter.Key);
                XDR.Translator.Serializer.SaveMessage(stream, iter.Value);
            }
        }
        override public void Load(System.IO.BinaryReader stream)
        {
            if(!bSubMessageFlag)
            {
                int nMsgID = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
                if(nMsgID != AnsGetReleasedGameClient2ByGameNo.nMsgID)
                {
                    throw new XDR.XDRException("AnsGetReleasedGameClient2ByGameNo.Load() - Invalid message identifier");
                }
            }
            XDR.Translator.Serializer.LoadMessage(stream, header);
            int gameNoList_Length = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
            this.gameNoList.Clear();
            for(int i=0;i<gameNoList_Length;++i)
            {
                int tmp = XDR.Translator.Serializer.LoadInt(stream);
                this.gameNoList.Add(tmp);
            }
            int gameClientMap_Length = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
            // Previous contents are discarded, so a reused instance holds only the pairs from this
            // stream.
            this.gameClientMap.Clear();
            for(int i=0;i<gameClientMap_Length;++i)
            {
                int tmp_key = XDR.Translator.Serializer.LoadInt(stream);
                // A fresh GameClient2 is made for each entry, so no two map values share one
                // object.
                GameClient2 tmp_value = new GameClient2();
                XDR.Translator.Serializer.LoadMessage(stream, tmp_value);
                // A duplicate key from the stream makes Dictionary.Add throw ArgumentException
                // partway through the read.
                this.gameClientMap.Add(tmp_key,tmp_value);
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
