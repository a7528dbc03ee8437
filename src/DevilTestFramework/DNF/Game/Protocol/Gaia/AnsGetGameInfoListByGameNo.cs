using System.Collections.Generic;

namespace norveto
{
    /// <summary>
    /// Holds a reply made of a response header, a list of game numbers and a map from integer keys
    /// to GameInfo records, and turns it into a big-endian byte stream and back. The layout is: the
    /// optional message ID, the header, a four-byte list count, the list integers, a four-byte map
    /// count, then one key followed by its GameInfo for each map entry. GetLength, Save and Load
    /// follow this same order. Nothing in the code ties the list to the map keys; each is
    /// serialized on its own.
    /// </summary>
    public sealed class AnsGetGameInfoListByGameNo : XDR.IMessage
    {
        public const int nMsgID = 56810474;
        bool bSubMessageFlag;

        public AnsHeader header = new AnsHeader();

        public List<int> gameNoList = new List<int>();

        /// <summary>
        /// Each map entry is written as a key followed by its GameInfo. Keys must be unique,
        /// because Load rebuilds the map with Dictionary.Add.
        /// </summary>
        public Dictionary<int,GameInfo> gameInfoMap = new Dictionary<int,GameInfo>();

        public AnsGetGameInfoListByGameNo()
        {
            bSubMessageFlag = false;
        }

        override public int GetID()
        {
            return nMsgID;
        }

        override public string GetName()
        {
            return "AnsGetGameInfoListByGameNo";
        }

        override public int GetLength()
        {
            int count = 0;
            if(!bSubMessageFlag)
            {
                count += XDR.Translator.Serializer.GetIntLength(nMsgID);
            }
            count += XDR.Translator.Serializer.GetMessageLength(header);
            // These four bytes cover the gameNoList count prefix. The second constant of 4 covers
            // the map count.
            count += 4;
            foreach(int iter in gameNoList)
            {
                count += XDR.Translator.Serializer.GetIntLength(iter);
            }
            count += 4;
            foreach( KeyValuePair<int,GameInfo> iter in gameInfoMap)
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
            // The map count is written before any pair, so an empty map writes only a zero count.
            // With two entries the stream holds 2, then key, GameInfo, key, GameInfo, in the map's
            // enumeration order.
            stream.Write(System.Net.IPAddress.HostToNetworkOrder(gameInfoMap.Count));
            foreach( KeyValuePair<int,GameInfo> iter in gameInfoMap)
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
                if(nMsgID != AnsGetGameInfoListByGameNo.nMsgID)
                {
                    throw new XDR.XDRException("AnsGetGameInfoListByGameNo.Load() - Invalid message identifier");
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
            int gameInfoMap_Length = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
            // Clearing first keeps pairs left from an earlier load out of the result.
            this.gameInfoMap.Clear();
            for(int i=0;i<gameInfoMap_Length;++i)
            {
                int tmp_key = XDR.Translator.Serializer.LoadInt(stream);
                GameInfo tmp_value = new GameInfo();
                XDR.Translator.Serializer.LoadMessage(stream, tmp_value);
                // If the stream repeats a key, Dictionary.Add throws ArgumentException. The pairs
                // read before it stay in the map, and the rest of the stream stays unread.
                this.gameInfoMap.Add(tmp_key,tmp_value);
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
