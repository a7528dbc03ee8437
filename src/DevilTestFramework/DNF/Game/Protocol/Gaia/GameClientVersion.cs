/*
 * Holds three strings (gameVer, platformVer, reserved) and turns them into a big-endian byte
 * stream and back, encoding each one as UTF-8. GetLength, Save and Load cover the strings in the
 * same order, after a message ID that is present only while the sub-message flag is clear. Load
 * throws XDRException if that ID does not match nMsgID.
 */
namespace norveto
{
    public sealed class GameClientVersion : XDR.IMessage
    {
        public const int nMsgID = 17663946;
        bool bSubMessageFlag;
        public string gameVer;

        public string platformVer;

        public string reserved;

        public GameClientVersion()
        {
            bSubMessageFlag = false;
        }

        override public int GetID()
        {
            return nMsgID;
        }

        override public string GetName()
        {
            return "GameClientVersion";
        }

        override public int GetLength()
        {
            int count = 0;
            if(!bSubMessageFlag)
            {
                count += XDR.Translator.Serializer.GetIntLength(nMsgID);
            }
            // The size of each string comes from its UTF-8 encoding, matching the encoding that
            // Save writes.
            count += XDR.Translator.Serializer.GetStringLength(this.gameVer, "utf-8");
            count += XDR.Translator.Serializer.GetStringLength(this.platformVer, "utf-8");
            count += XDR.Translator.Serializer.GetStringLength(this.reserved, "utf-8");
            return count;
        }

        override public void Save(System.IO.BinaryWriter stream)
        {
            if(!bSubMessageFlag)
            {
                stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));
            }
            // The write order here must match the read order in Load, or values would land in the
            // wrong fields.
            XDR.Translator.Serializer.SaveString(stream, this.gameVer, "utf-8");
            XDR.Translator.Serializer.SaveString(stream, this.platformVer, "utf-8");
            XDR.Translator.Serializer.SaveString(stream, this.reserved, "utf-8");
        }
        override public void Load(System.IO.BinaryReader stream)
        {
            if(!bSubMessageFlag)
            {
                int nMsgID = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
                if(nMsgID != GameClientVersion.nMsgID)
                {
                    throw new XDR.XDRException("GameClientVersion.Load() - Invalid message identifier");
                }
            }
            // The fields are assigned only after the ID check passes, so a rejected stream leaves
            // all three strings unchanged.
            this.gameVer = XDR.Translator.Serializer.LoadString(stream, "utf-8");
            this.platformVer = XDR.Translator.Serializer.LoadString(stream, "utf-8");
            this.reserved = XDR.Translator.Serializer.LoadString(stream, "utf-8");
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
