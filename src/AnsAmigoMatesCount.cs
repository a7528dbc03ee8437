/*
 * Converts a reply holding a header, a 64-bit count and a UTF-8 return message to and from a
 * binary stream. GetLength, Save and Load all handle the fields in the same fixed order. Unless
 * the sub-message flag is set, a big-endian message ID comes first, and Load throws XDRException
 * if it differs.
 */
using System;
using System.Net;
using System.IO;
using XDR;
using XDR.Translator;

namespace norveto
{
    public sealed class AnsAmigoMatesCount : IMessage
    {
        /// <summary>
        /// A standalone stream must begin with this value as a big-endian Int32, or Load throws.
        /// </summary>
        public const int nMsgID = 81120154;

        public AnsHeader header = new AnsHeader();
        public long count;
        public String returnMessage;

        /// <summary>
        /// When true, the ID is omitted everywhere, so writer and reader must use the same setting.
        /// </summary>
        private bool bSubMessageFlag;

        public AnsAmigoMatesCount()
        {
            bSubMessageFlag = false;
        }

        public override int GetID()
        {
            return nMsgID;
        }

        public override String GetName()
        {
            return "AnsAmigoMatesCount";
        }

        public override int GetLength()
        {
            int nLen = 0;

            if (!bSubMessageFlag)
            {
                nLen += Serializer.GetIntLength(nMsgID); // int:nMsgID
            }

            nLen += Serializer.GetMessageLength(header); // AnsHeader:header
            // Placed between the header and the return message, in the same order Save writes
            // them.
            nLen += Serializer.GetLongLength(count); // long:count
            nLen += Serializer.GetStringLength(returnMessage, "utf-8"); // String:returnMessage

            return nLen;
        }

        public override void Save(BinaryWriter stream)
        {
            if (!bSubMessageFlag)
            {
                // The swap to network order makes the little-endian Int32 from BinaryWriter come
                // out big-endian.
                stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
            }

            Serializer.SaveMessage(stream, header); // AnsHeader:header
            Serializer.SaveLong(stream, count); // long:count
            Serializer.SaveString(stream, returnMessage, "utf-8"); // String:returnMessage
        }

        public override void Load(BinaryReader stream)
        {
            if (!bSubMessageFlag)
            {
                int nMsgIDTemp = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
                if (nMsgIDTemp != nMsgID)
                {
                    // The four ID bytes have been consumed even when this is thrown.
                    throw new XDRException("AnsAmigoMatesCount.Load() - Invalid message identifier");
                }
            }

            Serializer.LoadMessage(stream, header); // AnsHeader:header
            count = Serializer.LoadLong(stream); // long:count
            returnMessage = Serializer.LoadString(stream, "utf-8"); // String:returnMessage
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
