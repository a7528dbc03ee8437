/*
 * Holds four strings (marketUrl, osType, deviceType, marketType) and turns them into a big-endian
 * byte stream and back, encoding each one as UTF-8. It implements XDR.IMessage, so it can be
 * nested in other messages such as list replies. GetLength, Save and Load handle the strings in
 * the same fixed order, after an optional leading message ID. Whether that ID is present depends
 * on the sub-message flag.
 */
namespace norveto
{
    public sealed class GameClient3 : XDR.IMessage
    {
        public const int nMsgID = 257084906;
        /// <summary>
        /// When set, this record carries no ID of its own. The reader must then set the same flag
        /// so that it does not consume an ID that was never written.
        /// </summary>
        bool bSubMessageFlag;
        public string marketUrl;

        public string osType;

        public string deviceType;

        public string marketType;

        public GameClient3()
        {
            bSubMessageFlag = false;
        }

        override public int GetID()
        {
            return nMsgID;
        }

        override public string GetName()
        {
            return "GameClient3";
        }

        override public int GetLength()
        {
            int count = 0;
            if(!bSubMessageFlag)
            {
                count += XDR.Translator.Serializer.GetIntLength(nMsgID);
            }
            // Each string's size depends on its UTF-8 bytes, so GetLength passes the same encoding
            // name that Save uses.
            count += XDR.Translator.Serializer.GetStringLength(this.marketUrl, "utf-8");
            count += XDR.Translator.Serializer.GetStringLength(this.osType, "utf-8");
            count += XDR.Translator.Serializer.GetStringLength(this.deviceType, "utf-8");
            count += XDR.Translator.Serializer.GetStringLength(this.marketType, "utf-8");
            return count;
        }

        override public void Save(System.IO.BinaryWriter stream)
        {
            if(!bSubMessageFlag)
            {
                stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));
            }
            // The fields are written in declaration order. Load reads them back in exactly this
            // order, so reordering either method alone would swap values between fields.
            XDR.Translator.Serializer.SaveString(stream, this.marketUrl, "utf-8");
            XDR.Translator.Serializer.SaveString(stream, this.osType, "utf-8");
            XDR.Translator.Serializer.SaveString(stream, this.deviceType, "utf-8");
            XDR.Translator.Serializer.SaveString(stream, this.marketType, "utf-8");
        }
        override public void Load(System.IO.BinaryReader stream)
        {
            if(!bSubMessageFlag)
            {
                int nMsgID = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
                // A mismatched ID stops the load with XDRException before any string field is
                // assigned.
                if(nMsgID != GameClient3.nMsgID)
                {
                    throw new XDR.XDRException("GameClient3.Load() - Invalid message identifier");
                }
            }
            this.marketUrl = XDR.Translator.Serializer.LoadString(stream, "utf-8");
            this.osType = XDR.Translator.Serializer.LoadString(stream, "utf-8");
            this.deviceType = XDR.Translator.Serializer.LoadString(stream, "utf-8");
            this.marketType = XDR.Translator.Serializer.LoadString(stream, "utf-8");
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
