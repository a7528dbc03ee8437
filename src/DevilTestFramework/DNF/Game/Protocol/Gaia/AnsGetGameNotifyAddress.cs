using System.Collections.Generic;

namespace norveto
{
    /// <summary>
    /// Holds a reply made of a response header, a list of game numbers and a map from integer keys
    /// to UTF-8 strings, and turns it into a big-endian byte stream and back. The layout is: the
    /// optional message ID, the header, a four-byte list count with its integers, then a four-byte
    /// map count followed by key and string pairs. GetLength passes the same "utf-8" encoding name
    /// that Save and Load use, so the computed size matches the bytes written. The list and the map
    /// are written independently of each other.
    /// </summary>
    public sealed class AnsGetGameNotifyAddress : XDR.IMessage
    {
        public const int nMsgID = 172181594;
        bool bSubMessageFlag;

        public AnsHeader header = new AnsHeader();

        public List<int> gameNoList = new List<int>();

        /// <summary>
        /// Keys map to strings that are encoded as UTF-8 on the wire. Each key must appear only
        /// once, because Load fills the map with Dictionary.Add.
        /// </summary>
        public Dictionary<int,string> gameNotifyAddressMap = new Dictionary<int,string>();

        public AnsGetGameNotifyAddress()
        {
            bSubMessageFlag = false;
        }

        override public int GetID()
        {
            return nMsgID;
        }

        override public string GetName()
        {
            return "AnsGetGameNotifyAddress";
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
            count += 4;
            foreach( KeyValuePair<int,string> iter in gameNotifyAddressMap)
            {
                count += XDR.Translator.Serializer.GetIntLength(iter.Key);
                // A string's size depends on its encoded bytes, not its character count, so the
                // same encoding name must be passed here as in Save.
                count += XDR.Translator.Serializer.GetStringLength(iter.Value, "utf-8");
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
            // After the map count, each entry is written as its key followed by its string, in
            // dictionary enumeration order.
            stream.Write(System.Net.IPAddress.HostToNetworkOrder(gameNotifyAddressMap.Count));
            foreach( KeyValuePair<int,string> iter in gameNotifyAddressMap)
            {
                XDR.Translator.Serializer.SaveInt(stream,iter.Key);
                XDR.Translator.Serializer.SaveString(stream, iter.Value, "utf-8");
            }
        }
        override public void Load(System.IO.BinaryReader stream)
        {
            if(!bSubMessageFlag)
            {
                int nMsgID = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
                if(nMsgID != AnsGetGameNotifyAddress.nMsgID)
                {
                    throw new XDR.XDRException("AnsGetGameNotifyAddress.Load() - Invalid message identifier");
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
            int gameNotifyAddressMap_Length = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
            // Load empties the map before reading, so the result holds only the pairs in this
            // stream.
            this.gameNotifyAddressMap.Clear();
            for(int i=0;i<gameNotifyAddressMap_Length;++i)
            {
                int tmp_key = XDR.Translator.Serializer.LoadInt(stream);
                string tmp_value = XDR.Translator.Serializer.LoadString(stream, "utf-8");
                // A repeated key in the stream makes Dictionary.Add throw ArgumentException, which
                // leaves the map partly filled.
                this.gameNotifyAddressMap.Add(tmp_key,tmp_value);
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
