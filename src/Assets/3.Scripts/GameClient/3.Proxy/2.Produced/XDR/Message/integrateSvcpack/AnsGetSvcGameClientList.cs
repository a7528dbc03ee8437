using System;
using System.IO;
using System.Net;
using XDR.Translator;
using System.Collections.Generic;
using System.Security.Cryptography;

namespace norveto {
    /// <summary>
    /// @brief 서비스 중인 게임 클라이언트 리스트를 요청했을 때 전달되는 메시지입니다.<br/>

    /// </summary>
    public sealed class AnsGetSvcGameClientList : XDR.IMessage {
        /// <summary>
        /// 이 메시지의 ID
        /// </summary>
        public const int nMsgID =    70033962;

        /// <summary>
        /// 서브 메시지 여부
        /// </summary>
        private bool bSubMessageFlag;

        /// <summary>
        /// 응답 메시지의 헤더 정보입니다.
        /// </summary>
        public AnsHeader header = new AnsHeader();
        /// <summary>
        /// 게임 클라이언트 리스트(GameClient)
        /// </summary>
        public List<GameClient> gameClientList = new List<GameClient>();

        /// <summary>
        /// Default constructor
        /// </summary>
        public AnsGetSvcGameClientList()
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
            return "AnsGetSvcGameClientList";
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
            size += Serializer.GetMessageLength(header);
            size += 4;
            foreach (XDR.IMessage item in gameClientList)
            {
                size += Serializer.GetMessageLength(item);
            }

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

            Serializer.SaveMessage(stream, header);
            stream.Write(IPAddress.HostToNetworkOrder(gameClientList.Count));
            foreach (XDR.IMessage item in gameClientList)
            {
                Serializer.SaveMessage(stream, item);
            }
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
                    throw new XDR.XDRException("AnsGetSvcGameClientList.Load() - Invalid message identifier");
                }
            }

            Serializer.LoadMessage(stream, header);
            gameClientList.Clear();
            int nLoopCountOfgameClientList = IPAddress.NetworkToHostOrder(stream.ReadInt32());
            for (int i = 0; i < nLoopCountOfgameClientList; ++i)
            {
                GameClient _tempGameClient = new GameClient();
                Serializer.LoadMessage(stream, _tempGameClient);
                gameClientList.Add(_tempGameClient);
            }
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
