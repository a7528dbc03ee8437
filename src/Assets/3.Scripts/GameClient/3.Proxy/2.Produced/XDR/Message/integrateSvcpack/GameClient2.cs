using System.IO;
using System.Net;
using XDR.Translator;
using System.Security.Cryptography;

namespace norveto {
    /// <summary>
    /// @brief 게임 클라이언트 정보<br/>

    /// </summary>
    public sealed class GameClient2 : XDR.IMessage {
        /// <summary>
        /// 이 메시지의 ID
        /// </summary>
        public const int nMsgID =    104442938;

        /// <summary>
        /// 서브 메시지 여부
        /// </summary>
        private bool bSubMessageFlag;
        /// <summary>
        /// 데이터. (GameInfo)
        /// </summary>
        public GameInfo info = new GameInfo();
        /// <summary>
        /// 운영체제번호
        /// </summary>
        public int osNo;
        /// <summary>
        /// 번들아이디
        /// </summary>
        public string bundleId;
        /// <summary>
        /// 사용자지정URL
        /// </summary>
        public string customUrl;
        /// <summary>
        /// 상태코드
        /// </summary>
        public string statusCode;
        /// <summary>
        /// 마켓URL
        /// </summary>
        public string marketUrl;
        /// <summary>
        /// 예비필드
        /// </summary>
        public string reserved;

        /// <summary>
        /// Default constructor
        /// </summary>
        public GameClient2()
        {
            bSubMessageFlag = false;
        }

        /// <summary>
        /// 메시지의 ID를 얻어옵니다.
        /// </summary>
        public override int GetID()
        {
            return nMsgID;
        }

        /// <summary>
        /// 메시지의 이름을 얻어옵니다.
        /// </summary>
        public override string GetName()
        {
            return "GameClient2";
        }

        /// <summary>
        /// 메시지가 보내질 때 바이트 길이를 계산합니다.

        /// </summary>
        public override int GetLength()
        {
            int size = 0;

            if (!bSubMessageFlag)
            {
                size += Serializer.GetIntLength(nMsgID);
            }
            size += Serializer.GetMessageLength(info);
            size += Serializer.GetIntLength(osNo);
            size += Serializer.GetStringLength(bundleId, "utf-8");
            size += Serializer.GetStringLength(customUrl, "utf-8");
            size += Serializer.GetStringLength(statusCode, "utf-8");
            size += Serializer.GetStringLength(marketUrl, "utf-8");
            size += Serializer.GetStringLength(reserved, "utf-8");

            return size;
        }

        /// <summary>
        /// BigEndian 방식으로 메시지를 출력 스트림에 출력합니다.

        /// </summary>
        public override void Save(BinaryWriter stream)
        {
            if (!bSubMessageFlag)
            {
                stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
            }

            Serializer.SaveMessage(stream, info);
            Serializer.SaveInt(stream, osNo);
            Serializer.SaveString(stream, bundleId, "utf-8");
            Serializer.SaveString(stream, customUrl, "utf-8");
            Serializer.SaveString(stream, statusCode, "utf-8");
            Serializer.SaveString(stream, marketUrl, "utf-8");
            Serializer.SaveString(stream, reserved, "utf-8");
        }

        /// <summary>
        /// BigEndian 방식으로 입력 스트림에서 메시지를 불러옵니다.

        /// </summary>
        public override void Load(BinaryReader stream)
        {
            if (!bSubMessageFlag)
            {
                int nTempMsgID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
                if (nTempMsgID != nMsgID)
                {
                    throw new XDR.XDRException("GameClient2.Load() - Invalid message identifier");
                }
            }

            Serializer.LoadMessage(stream, info);
            osNo = Serializer.LoadInt(stream);
            bundleId = Serializer.LoadString(stream, "utf-8");
            customUrl = Serializer.LoadString(stream, "utf-8");
            statusCode = Serializer.LoadString(stream, "utf-8");
            marketUrl = Serializer.LoadString(stream, "utf-8");
            reserved = Serializer.LoadString(stream, "utf-8");
        }

        /// <summary>
        /// 서브 메시지 여부를 설정합니다.

        /// </summary>
        public override void SetSubMessageFlag(bool bSubMessageFlag)
        {
            this.bSubMessageFlag = bSubMessageFlag;
        }

        /// <summary>
        /// 서브 메시지 여부를 가져옵니다.

        /// </summary>
        public override bool GetSubMessageFlag()
        {
            return bSubMessageFlag;
        }
    }
}
