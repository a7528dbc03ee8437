/*
 * Converts a record of three UTF-8 strings (memberId, opponent, result) to and from a binary
 * stream, with no AnsHeader. AnsAmigoDeleteProposals and AnsAmigoProposeMates store it as the
 * element type of their lists and pass each entry to the Serializer message calls. Save, Load and
 * GetLength handle the fields in the same order.
 */
using System;
using System.Net;
using System.IO;
using XDR;
using XDR.Translator;

namespace norveto
{
    public sealed class RelationResult : IMessage
    {
        /// <summary>
        /// Checked by Load only when the sub-message flag is off.
        /// </summary>
        public const int nMsgID = 12339402;

        public String memberId;
        public String opponent;
        public String result;

        /// <summary>
        /// When true, the record carries no ID, so its bytes are just the three strings back to
        /// back.
        /// </summary>
        private bool bSubMessageFlag;

        public RelationResult()
        {
            bSubMessageFlag = false;
        }

        public override int GetID()
        {
            return nMsgID;
        }

        public override String GetName()
        {
            return "RelationResult";
        }

        public override int GetLength()
        {
            int nLen = 0;

            if (!bSubMessageFlag)
            {
                nLen += Serializer.GetIntLength(nMsgID); // int:nMsgID
            }

            // Without a header, the size is just the three string lengths, plus the ID's size when
            // the flag is off.
            nLen += Serializer.GetStringLength(memberId, "utf-8"); // String:memberId
            nLen += Serializer.GetStringLength(opponent, "utf-8"); // String:opponent
            nLen += Serializer.GetStringLength(result, "utf-8"); // String:result

            return nLen;
        }

        public override void Save(BinaryWriter stream)
        {
            if (!bSubMessageFlag)
            {
                stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
            }

            Serializer.SaveString(stream, memberId, "utf-8"); // String:memberId
            Serializer.SaveString(stream, opponent, "utf-8"); // String:opponent
            Serializer.SaveString(stream, result, "utf-8"); // String:result
        }

        public override void Load(BinaryReader stream)
        {
            if (!bSubMessageFlag)
            {
                int nMsgIDTemp = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
                if (nMsgIDTemp != nMsgID)
                {
                    throw new XDRException("RelationResult.Load() - Invalid message identifier");
                }
            }

            // The order must match Save, since the three same-typed strings can't be told apart in
            // the stream.
            memberId = Serializer.LoadString(stream, "utf-8"); // String:memberId
            opponent = Serializer.LoadString(stream, "utf-8"); // String:opponent
            result = Serializer.LoadString(stream, "utf-8"); // String:result
        }

        public override void SetSubMessageFlag(bool bSubMessageFlag)
        {
            this.bSubMessageFlag = bSubMessageFlag;
        }

        public override bool GetSubMessageFlag()
        {
            return bSubMessageFlag;
        }
    }
}
