using System;
using System.IO;
using System.Net;
using XDR.Translator;
using System.Collections.Generic;
using System.Security.Cryptography;

namespace norveto {
    /// <summary>
    /// @brief 버킷 리스트 정보를 등록했을 때 전달되는 메시지입니다.<br/>

    /// </summary>
    public sealed class AnsSetGameBucketList : XDR.IMessage {
        /// <summary>
        /// 이 메시지의 ID
        /// </summary>
        public const int nMsgID =    231982730;

        /// <summary>
        /// 서브 메시지 여부
        /// </summary>
        private bool bSubMessageFlag;
        /// <summary>
        /// 게임 번호. <br/>

        /// \sa Develop/_상수값_#게임/게임번호
        /// </summary>
        public int gameNo;

        /// <summary>
        /// 응답 메시지의 헤더 정보입니다.
        /// </summary>
        public AnsHeader header = new AnsHeader();
        /// <summary>
        /// 게임 버킷 리스트(GameBucketInfo)
        /// </summary>
        public List<GameBucketInfo> gameBucketList = new List<GameBucketInfo>();

        /// <summary>
        /// Default constructor
        /// </summary>
        public AnsSetGameBucketList()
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
            return "AnsSetGameBucketList";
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
            size += Serializer.GetIntLength(gameNo);
            size += 4;
            foreach (XDR.IMessage item in gameBucketList)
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
            Serializer.SaveInt(stream, gameNo);
            stream.Write(IPAddress.HostToNetworkOrder(gameBucketList.Count));
            foreach (XDR.IMessage item in gameBucketList)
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
                    throw new XDR.XDRException("AnsSetGameBucketList.Load() - Invalid message identifier");
                }
            }

            Serializer.LoadMessage(stream, header);
            gameNo = Serializer.LoadInt(stream);
            gameBucketList.Clear();
            int nLoopCountOfgameBucketList = IPAddress.NetworkToHostOrder(stream.ReadInt32());
            for (int i = 0; i < nLoopCountOfgameBucketList; ++i)
            {
                GameBucketInfo _tempGameBucketInfo = new GameBucketInfo();
                Serializer.LoadMessage(stream, _tempGameBucketInfo);
                gameBucketList.Add(_tempGameBucketInfo);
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
