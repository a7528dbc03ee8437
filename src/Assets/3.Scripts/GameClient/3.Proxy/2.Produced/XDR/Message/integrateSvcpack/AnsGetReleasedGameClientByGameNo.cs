/*
 * Serializes and parses a response message made of a header, a list of game numbers and a map from
 * game number to a GameClient record, all written big-endian. Unless the message is flagged as a
 * sub-message, a leading message ID is written, checked on load and counted in the length.
 * GetLength, Save and Load walk the same fields in the same order, so a change to one must be
 * mirrored in the other two. Each collection goes out as a 4-byte count followed by its elements.
 */
using System;
using System.IO;
using System.Net;
using XDR.Translator;
using System.Collections.Generic;
using System.Security.Cryptography;

namespace norveto {
    /// <summary>
    /// @brief GetReleasedGameClientByGameNo 요청의 ACK<br/>

    /// </summary>
    public sealed class AnsGetReleasedGameClientByGameNo : XDR.IMessage {
        /// <summary>
        /// 이 메시지의 ID
        /// </summary>
        public const int nMsgID =    246832858;

        /// <summary>
        /// 서브 메시지 여부
        /// </summary>
        private bool bSubMessageFlag;

        /// <summary>
        /// 응답 메시지의 헤더 정보입니다.
        /// </summary>
        public AnsHeader header = new AnsHeader();
        /// <summary>
        /// 요청 게임번호 리스트
        /// </summary>
        public List<int> gameNoList = new List<int>();
        /// <summary>
        /// 요청 게임번호를 키로, 값이 게임클라이언트 데이터. (GameClient)
        /// </summary>
        public Dictionary<int, GameClient> gameClientMap = new Dictionary<int, GameClient>();

        /// <summary>
        /// Default constructor
        /// </summary>
        public AnsGetReleasedGameClientByGameNo()
        {
            // A new instance counts as a standalone message, so it writes and expects the leading
            // message ID until SetSubMessageFlag changes this.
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
            return "AnsGetReleasedGameClientByGameNo";
        }

        /// <summary>
        /// 메시지가 보내질 때 바이트 길이를 계산합니다.

        /// </summary>
        public override int GetLength()
        {
            int size = 0;

            // The ID is left out for a message nested in another, matching what Save writes and
            // Load reads.
            if (!bSubMessageFlag)
            {
                size += Serializer.GetIntLength(nMsgID);
            }
            size += Serializer.GetMessageLength(header);
            // Covers the 4-byte element count that Save writes with BinaryWriter.Write(int) before
            // the list items.
            size += 4;
            foreach (int item in gameNoList)
            {
                size += Serializer.GetIntLength(item);
            }
            size += 4;
            foreach (KeyValuePair<int, GameClient> kvp in gameClientMap)
            {
                size += Serializer.GetIntLength(kvp.Key);
                // Each map entry costs its key plus the full serialized size of its nested
                // GameClient.
                size += Serializer.GetMessageLength(kvp.Value);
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
                // HostToNetworkOrder puts the int into big-endian byte order, so the bytes on the
                // wire do not depend on the host's endianness.
                stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
            }

            Serializer.SaveMessage(stream, header);
            // The count comes before the items so Load knows how many to read; for example, a list
            // of 7 and 9 is written as count 2, then 7, then 9.
            stream.Write(IPAddress.HostToNetworkOrder(gameNoList.Count));
            foreach (int item in gameNoList)
            {
                Serializer.SaveInt(stream, item);
            }
            stream.Write(IPAddress.HostToNetworkOrder(gameClientMap.Count));
            foreach (KeyValuePair<int, GameClient> kvp in gameClientMap)
            {
                Serializer.SaveInt(stream, kvp.Key);
                Serializer.SaveMessage(stream, kvp.Value);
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
                // A wrong ID throws before any field is read, so the header and both collections
                // keep their earlier contents.
                if (nTempMsgID != nMsgID)
                {
                    throw new XDR.XDRException("AnsGetReleasedGameClientByGameNo.Load() - Invalid message identifier");
                }
            }

            Serializer.LoadMessage(stream, header);
            // Clearing first makes a repeated Load replace the list rather than append to it.
            gameNoList.Clear();
            int nLoopCountOfgameNoList = IPAddress.NetworkToHostOrder(stream.ReadInt32());
            for (int i = 0; i < nLoopCountOfgameNoList; ++i)
            {
                int _tempgameNoList = Serializer.LoadInt(stream);
                gameNoList.Add(_tempgameNoList);
            }
            gameClientMap.Clear();
            int nLoopCountOfgameClientMap = IPAddress.NetworkToHostOrder(stream.ReadInt32());
            // A zero or negative count makes this loop run no times, which leaves the map empty.
            for (int i = 0; i < nLoopCountOfgameClientMap; ++i)
            {
                int _tempgameClientMap1 = Serializer.LoadInt(stream);
                GameClient _tempgameClientMap2 = new GameClient();
                Serializer.LoadMessage(stream, _tempgameClientMap2);
                // Dictionary.Add throws on a duplicate game number, which leaves the map holding
                // only the entries read before it.
                gameClientMap.Add(_tempgameClientMap1, _tempgameClientMap2);
            }
        }

        /// <summary>
        /// 서브 메시지 여부를 설정합니다.

        /// </summary>
        public override void SetSubMessageFlag(bool bSubMessageFlag)
        {
            // Set this before GetLength, Save or Load, and the same way on both ends, or the ID
            // word shifts every later field.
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
