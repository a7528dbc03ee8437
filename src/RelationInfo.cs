/*
 * Converts a record of six strings and one 64-bit value to and from a binary stream; unlike the
 * reply types it has no AnsHeader. Save writes groupId, memberId, opponent, relationCode,
 * socialPoint, extraData and regDate in that order. Load reads them in the same order, and
 * GetLength adds up their sizes in that order. Unless the sub-message flag is set, a big-endian
 * message ID comes first, and Load throws XDRException if it differs.
 */
using System;
using System.Net;
using System.IO;
using XDR;
using XDR.Translator;

namespace norveto
{
    public sealed class RelationInfo : IMessage
    {
        /// <summary>
        /// Load expects this value as the first big-endian Int32 when the record is read on its
        /// own.
        /// </summary>
        public const int nMsgID = 47694970;

        public String groupId;
        public String memberId;
        public String opponent;
        public String relationCode;
        public long socialPoint;
        public String extraData;
        public String regDate;

        /// <summary>
        /// When true, the ID is left out of GetLength, Save and Load, so the record's bytes start
        /// directly with groupId.
        /// </summary>
        private bool bSubMessageFlag;

        public RelationInfo()
        {
            bSubMessageFlag = false;
        }

        public override int GetID()
        {
            return nMsgID;
        }

        public override String GetName()
        {
            return "RelationInfo";
        }

        public override int GetLength()
        {
            int nLen = 0;

            if (!bSubMessageFlag)
            {
                nLen += Serializer.GetIntLength(nMsgID); // int:nMsgID
            }

            // With no header, the size is the optional ID plus the seven fields; for example, with
            // the flag off, the ID's size is added on top of the field sizes.
            nLen += Serializer.GetStringLength(groupId, "utf-8"); // String:groupId
            nLen += Serializer.GetStringLength(memberId, "utf-8"); // String:memberId
            nLen += Serializer.GetStringLength(opponent, "utf-8"); // String:opponent
            nLen += Serializer.GetStringLength(relationCode, "utf-8"); // String:relationCode
            // The single numeric field sits between relationCode and extraData; it must keep the
            // same place in all three methods.
            nLen += Serializer.GetLongLength(socialPoint); // long:socialPoint
            nLen += Serializer.GetStringLength(extraData, "utf-8"); // String:extraData
            nLen += Serializer.GetStringLength(regDate, "utf-8"); // String:regDate

            return nLen;
        }

        public override void Save(BinaryWriter stream)
        {
            if (!bSubMessageFlag)
            {
                // Swapping to network order makes the little-endian Int32 from BinaryWriter come
                // out big-endian.
                stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
            }

            Serializer.SaveString(stream, groupId, "utf-8"); // String:groupId
            Serializer.SaveString(stream, memberId, "utf-8"); // String:memberId
            Serializer.SaveString(stream, opponent, "utf-8"); // String:opponent
            Serializer.SaveString(stream, relationCode, "utf-8"); // String:relationCode
            Serializer.SaveLong(stream, socialPoint); // long:socialPoint
            Serializer.SaveString(stream, extraData, "utf-8"); // String:extraData
            Serializer.SaveString(stream, regDate, "utf-8"); // String:regDate
        }

        public override void Load(BinaryReader stream)
        {
            if (!bSubMessageFlag)
            {
                int nMsgIDTemp = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
                if (nMsgIDTemp != nMsgID)
                {
                    throw new XDRException("RelationInfo.Load() - Invalid message identifier");
                }
            }

            // The strings are all the same type, so a change in read order would compile but would
            // put values into the wrong fields.
            groupId = Serializer.LoadString(stream, "utf-8"); // String:groupId
            memberId = Serializer.LoadString(stream, "utf-8"); // String:memberId
            opponent = Serializer.LoadString(stream, "utf-8"); // String:opponent
            relationCode = Serializer.LoadString(stream, "utf-8"); // String:relationCode
            socialPoint = Serializer.LoadLong(stream); // long:socialPoint
            extraData = Serializer.LoadString(stream, "utf-8"); // String:extraData
            regDate = Serializer.LoadString(stream, "utf-8"); // String:regDate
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
