/*
 * Measures, writes and reads a request holding a header and one Int32 game number, with the
 * network-order message id in front unless the sub-message flag is set. GetLength, Save and Load
 * follow the same field order, and Load throws if the id does not match.
 */
using System;
using System.IO;
using System.Net;
using XDR;

namespace norveto
{
    public sealed class ReqGetGameMaintenanceState : IMessage
    {
        /// <summary>
        /// Identifier written first and checked first on load.
        /// </summary>
        public const int nMsgID = 226556426;

        /// <summary>
        /// If true, GetLength, Save and Load all skip the id prefix, so both ends must use the same
        /// setting.
        /// </summary>
        private bool bSubMessageFlag;

        public ReqHeader header = new ReqHeader();
        public Int32 gameNo;

        /// <summary>
        /// Defaults to a top-level message with its id included.
        /// </summary>
        public ReqGetGameMaintenanceState()
        {
            bSubMessageFlag = false;
        }

        public override int GetID()
        {
            return nMsgID;
        }

        public override string GetName()
        {
            return "ReqGetGameMaintenanceState";
        }

        public override int GetLength()
        {
            int nSize = 0;
            if (!bSubMessageFlag) nSize += Translator.Serializer.GetIntLength(nMsgID);
            nSize += Translator.Serializer.GetMessageLength(header);
            nSize += Translator.Serializer.GetIntLength(gameNo);
            return nSize;
        }

        public override void Save(BinaryWriter stream)
        {
            if (!bSubMessageFlag) stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
            Translator.Serializer.SaveMessage(stream, header);
            Translator.Serializer.SaveInt(stream, gameNo);
        }

        public override void Load(BinaryReader stream)
        {
            if (!bSubMessageFlag)
            {
                Int32 nID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
                // Throws before the header is read, so a mismatched stream changes nothing in this
                // object.
                if (nID != nMsgID)
                {
                    throw new XDRException("ReqGetGameMaintenanceState.Load() - Invalid message identifier");
                }
            }

            Translator.Serializer.LoadMessage(stream, header);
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
