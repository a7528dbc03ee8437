using System.Collections.Generic;

namespace norveto
{
    /// <summary>
    /// Holds a reply made of a response header and a list of GameClient3 records, and turns it into
    /// a big-endian byte stream and back. GetLength, Save and Load keep one layout: the message ID
    /// unless the sub-message flag is set, the header, a four-byte count, then each GameClient3. A
    /// stream whose leading ID differs from nMsgID is rejected with XDRException.
    /// </summary>
    public sealed class AnsGetReleasedGameClient3ByGameNo : XDR.IMessage
    {
        public const int nMsgID = 257711338;
        bool bSubMessageFlag;

        public AnsHeader header = new AnsHeader();

        public List<GameClient3> gameClientList = new List<GameClient3>();

        public AnsGetReleasedGameClient3ByGameNo()
        {
            bSubMessageFlag = false;
        }

        override public int GetID()
        {
            return nMsgID;
        }

        override public string GetName()
        {
            return "AnsGetReleasedGameClient3ByGameNo";
        }

        override public int GetLength()
        {
            int count = 0;
            if(!bSubMessageFlag)
            {
                count += XDR.Translator.Serializer.GetIntLength(nMsgID);
            }
            count += XDR.Translator.Serializer.GetMessageLength(header);
            // These four bytes are the count prefix, followed by the length of each GameClient3 as
            // reported by GetMessageLength.
            count += 4;
            foreach(XDR.IMessage iter in gameClientList)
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
            // The count is written before the records, so an empty list produces only a zero count
            // after the header.
            stream.Write(System.Net.IPAddress.HostToNetworkOrder(gameClientList.Count));
            foreach(XDR.IMessage iter in gameClientList)
            {
                XDR.Translator.Serializer.SaveMessage(stream, iter);
            }
        }
        override public void Load(System.IO.BinaryReader stream)
        {
            if(!bSubMessageFlag)
            {
                int nMsgID = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
                if(nMsgID != AnsGetReleasedGameClient3ByGameNo.nMsgID)
                {
                    throw new XDR.XDRException("AnsGetReleasedGameClient3ByGameNo.Load() - Invalid message identifier");
                }
            }
            XDR.Translator.Serializer.LoadMessage(stream, header);
            int gameClientList_Length = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
            // Reading clears the list first, so a reused instance does not keep records from an
            // earlier stream.
            this.gameClientList.Clear();
            for(int i=0;i<gameClientList_Length;++i)
            {
                // Each record is loaded into its own new GameClient3 before it is appended, so
                // list entries never share state.
                GameClient3 tmp = new GameClient3();
                XDR.Translator.Serializer.LoadMessage(stream, tmp);
                this.gameClientList.Add(tmp);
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
