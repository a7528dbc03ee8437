using System.IO;
using System.Net;
using XDR.Translator;
using System.Security.Cryptography;

namespace norveto {
    /// <summary>
    /// @brief 게임정보<br/>

    /// </summary>
    public sealed class GameInfo : XDR.IMessage {
        /// <summary>
        /// 이 메시지의 ID
        /// </summary>
        public const int nMsgID =    28960538;

        /// <summary>
        /// 서브 메시지 여부
        /// </summary>
        private bool bSubMessageFlag;
        /// <summary>
        /// 게임번호
        /// </summary>
        public int gameNo;
        /// <summary>
        /// 게임명미사용
        /// </summary>
        public string gameName;

        /// <summary>
        /// 게임구분명
        /// </summary>
        public string gameId;

        /// <summary>
        /// 관리계정회원번호
        /// </summary>
        public long adminMemberNo;
        /// <summary>
        /// 바로가기URL
        /// </summary>
        public string redirectionUrl;
        /// <summary>
        /// 대표이미지S
        /// </summary>
        public string gameIconS;
        /// <summary>
        /// 대표이미지L
        /// </summary>
        public string gameIconL;
        /// <summary>
        /// 예비필드
        /// </summary>
        public string reserved;

        /// <summary>
        /// Default constructor
        /// </summary>
        public GameInfo()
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
            return "GameInfo";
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
            size += Serializer.GetIntLength(gameNo);
            size += Serializer.GetStringLength(gameName, "utf-8");
            size += Serializer.GetStringLength(gameId, "utf-8");
            size += Serializer.GetLongLength(adminMemberNo);
            size += Serializer.GetStringLength(redirectionUrl, "utf-8");
            size += Serializer.GetStringLength(gameIconS, "utf-8");
            size += Serializer.GetStringLength(gameIconL, "utf-8");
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

            Serializer.SaveInt(stream, gameNo);
            Serializer.SaveString(stream, gameName, "utf-8");
            Serializer.SaveString(stream, gameId, "utf-8");
            Serializer.SaveLong(stream, adminMemberNo);
            Serializer.SaveString(stream, redirectionUrl, "utf-8");
            Serializer.SaveString(stream, gameIconS, "utf-8");
            Serializer.SaveString(stream, gameIconL, "utf-8");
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
                    throw new XDR.XDRException("GameInfo.Load() - Invalid message identifier");
                }
            }

            gameNo = Serializer.LoadInt(stream);
            gameName = Serializer.LoadString(stream, "utf-8");
            gameId = Serializer.LoadString(stream, "utf-8");
            adminMemberNo = Serializer.LoadLong(stream);
            redirectionUrl = Serializer.LoadString(stream, "utf-8");
            gameIconS = Serializer.LoadString(stream, "utf-8");
            gameIconL = Serializer.LoadString(stream, "utf-8");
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
