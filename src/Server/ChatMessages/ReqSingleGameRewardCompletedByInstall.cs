/*
 * Measures, writes and reads a request made of a header and three numbers: an Int32 promotion id,
 * an Int64 member number and an Int32 game number. GetLength, Save and Load handle the fields in
 * the same order, so a change to one must be mirrored in the others. Unless the sub-message flag
 * is set, a network-order message id leads the stream, and Load throws when it differs.
 */
using System;
using System.IO;
using System.Net;
using XDR;

namespace norveto
{
    public sealed class ReqSingleGameRewardCompletedByInstall : IMessage
    {
        /// <summary>
        /// Identifier that Save writes and Load checks before reading any field.
        /// </summary>
        public const int nMsgID = 192619546;

        /// <summary>
        /// When true, the id is neither counted, written nor expected; the sender and receiver must
        /// agree on it.
        /// </summary>
        private bool bSubMessageFlag;

        public ReqHeader header = new ReqHeader();
        public Int32 promotionId;
        public Int64 memberNo;
        public Int32 gameNo;

        /// <summary>
        /// The flag starts off, so new instances carry their id.
        /// </summary>
        public ReqSingleGameRewardCompletedByInstall()
        {
            bSubMessageFlag = false;
        }

        public override int GetID()
        {
            return nMsgID;
        }

        public override string GetName()
        {
            return "ReqSingleGameRewardCompletedByInstall";
        }

        public override int GetLength()
        {
            int nSize = 0;
            if (!bSubMessageFlag) nSize += Translator.Serializer.GetIntLength(nMsgID);
            nSize += Translator.Serializer.GetMessageLength(header);
            nSize += Translator.Serializer.GetIntLength(promotionId);
            // memberNo is an Int64 and uses the long length, unlike the two Int32 fields around
            // it.
            nSize += Translator.Serializer.GetLongLength(memberNo);
            nSize += Translator.Serializer.GetIntLength(gameNo);
            return nSize;
        }

        public override void Save(BinaryWriter stream)
        {
            if (!bSubMessageFlag) stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
            Translator.Serializer.SaveMessage(stream, header);
            Translator.Serializer.SaveInt(stream, promotionId);
            Translator.Serializer.SaveLong(stream, memberNo);
            Translator.Serializer.SaveInt(stream, gameNo);
        }

        public override void Load(BinaryReader stream)
        {
            if (!bSubMessageFlag)
            {
                Int32 nID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
                // A mismatched id throws XDRException before any field is assigned.
                if (nID != nMsgID)
                {
                    throw new XDRException("ReqSingleGameRewardCompletedByInstall.Load() - Invalid message identifier");
                }
            }

            Translator.Serializer.LoadMessage(stream, header);
            promotionId = Translator.Serializer.LoadInt(stream);
            memberNo = Translator.Serializer.LoadLong(stream);
            gameNo = Translator.Serializer.LoadInt(stream);
        }

        public override void SetSubMessageFlag(bool bSubMessageFlag)
        {
            this.bSubMessageFlag = bSubMessageFlag;
        }

        public override bool GetSubMessageFlag()
        {
            return bSubMessageFlag;
        }

    };

};
