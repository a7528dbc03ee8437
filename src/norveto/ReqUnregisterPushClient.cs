using System.IO;
using System.Net;
using XDR;
using XDR.Translator;

namespace norveto {
    /**
     * ReqUnregisterPushClient
     *
     * @generated
     */
    public sealed class ReqUnregisterPushClient : IMessage
    {
        /********** Public Fields **********/
        ///
        /// @generated
        ///
        public const int nMsgID = 139859018;
        private bool bSubMessageFlag;
        public ReqHeader header = new ReqHeader();
        public long memberNo;
        public int gameNo;
        public string deviceId;

        ///
        /// @generated
        ///
        public ReqUnregisterPushClient()
        {
            bSubMessageFlag = false;
        }

        ///
        /// @generated
        ///
        public override int GetID()
        {
            return nMsgID;
        }

        ///
        /// @generated
        ///
        public override string GetName()
        {
            return "ReqUnregisterPushClient";
        }

        ///
        /// @generated
        ///
        public override int GetLength()
        {
            int length = 0;

            if (!bSubMessageFlag)
            {
                length += Serializer.GetIntLength(nMsgID);
            }

            length += Serializer.GetMessageLength(header);
            length += Serializer.GetLongLength(memberNo);
            length += Serializer.GetIntLength(gameNo);
            length += Serializer.GetStringLength(deviceId, "utf-8");

            return length;
        }

        ///
        /// @generated
        ///
        public override void Save(BinaryWriter stream)
        {
            if (!bSubMessageFlag)
            {
                stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
            }

            Serializer.SaveMessage(stream, header);
            Serializer.SaveLong(stream, memberNo);
            Serializer.SaveInt(stream, gameNo);
            Serializer.SaveString(stream, deviceId, "utf-8");
        }

        ///
        /// @generated
        ///
        public override void Load(BinaryReader stream)
        {
            if (!bSubMessageFlag)
            {
                int msgId = IPAddress.NetworkToHostOrder(stream.ReadInt32());
                if (msgId != nMsgID)
                {
                    throw new XDRException("ReqUnregisterPushClient.Load() - Invalid message identifier");
                }
            }

            Serializer.LoadMessage(stream, header);
            memberNo = Serializer.LoadLong(stream);
            gameNo = Serializer.LoadInt(stream);
            deviceId = Serializer.LoadString(stream, "utf-8");
        }

        ///
        /// @generated
        /// 
        public override void SetSubMessageFlag(bool bSubMessageFlag)
        {
            this.bSubMessageFlag = bSubMessageFlag;
        }

        ///
        /// @generated
        /// 
        public override bool GetSubMessageFlag()
        {
            return bSubMessageFlag;
        }
    }
}
