using System.IO;
using System.Net;
using XDR;
using XDR.Translator;

namespace norveto {
    /**
     * ReqSendCertNoSms
     *
     * @generated
     */
    public sealed class ReqSendCertNoSms : IMessage
    {
        /********** Public Fields **********/
        ///
        /// @generated
        ///
        public const int nMsgID = 45320714;
        private bool bSubMessageFlag;
        public ReqHeader header = new ReqHeader();
        public long memberNo;
        public string phoneNo;
        public string telecom;
        public string cmail;
        public int osNo;
        public string osVer;

        ///
        /// @generated
        ///
        public ReqSendCertNoSms()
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
            return "ReqSendCertNoSms";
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
            length += Serializer.GetStringLength(phoneNo, "utf-8");
            length += Serializer.GetStringLength(telecom, "utf-8");
            length += Serializer.GetStringLength(cmail, "utf-8");
            length += Serializer.GetIntLength(osNo);
            length += Serializer.GetStringLength(osVer, "utf-8");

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
            Serializer.SaveString(stream, phoneNo, "utf-8");
            Serializer.SaveString(stream, telecom, "utf-8");
            Serializer.SaveString(stream, cmail, "utf-8");
            Serializer.SaveInt(stream, osNo);
            Serializer.SaveString(stream, osVer, "utf-8");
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
                    throw new XDRException("ReqSendCertNoSms.Load() - Invalid message identifier");
                }
            }

            Serializer.LoadMessage(stream, header);
            memberNo = Serializer.LoadLong(stream);
            phoneNo = Serializer.LoadString(stream, "utf-8");
            telecom = Serializer.LoadString(stream, "utf-8");
            cmail = Serializer.LoadString(stream, "utf-8");
            osNo = Serializer.LoadInt(stream);
            osVer = Serializer.LoadString(stream, "utf-8");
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
