/*
 * Converts a reply holding a header, three UTF-8 strings and an Int32 to and from a binary stream.
 * Save writes the header, title, contents, useYn and then osNo. Load reads them in that order, and
 * GetLength adds up the same sizes. Unless the sub-message flag is set, a big-endian message ID
 * comes first and Load checks it.
 */
using System;
using System.Net;
using System.IO;
using XDR;
using XDR.Translator;

namespace norveto
{
    public sealed class AnsGetNoticeInfo : IMessage
    {
        /// <summary>
        /// A standalone stream must begin with this value as a big-endian Int32, or Load throws.
        /// </summary>
        public const int nMsgID = 214512330;

        public AnsHeader header = new AnsHeader();
        public String title;
        public String contents;
        public String useYn;
        public int osNo;

        /// <summary>
        /// When true, the ID is left out of all three of GetLength, Save and Load, so writer and
        /// reader must agree.
        /// </summary>
        private bool bSubMessageFlag;

        public AnsGetNoticeInfo()
        {
            bSubMessageFlag = false;
        }

        public override int GetID()
        {
            return nMsgID;
        }

        public override String GetName()
        {
            return "AnsGetNoticeInfo";
        }

        public override int GetLength()
        {
            int nLen = 0;

            if (!bSubMessageFlag)
            {
                nLen += Serializer.GetIntLength(nMsgID); // int:nMsgID
            }

            nLen += Serializer.GetMessageLength(header); // AnsHeader:header
            nLen += Serializer.GetStringLength(title, "utf-8"); // String:title
            nLen += Serializer.GetStringLength(contents, "utf-8"); // String:contents
            nLen += Serializer.GetStringLength(useYn, "utf-8"); // String:useYn
            // The integer comes last, after the three strings, in every one of the three methods.
            nLen += Serializer.GetIntLength(osNo); // int:osNo

            return nLen;
        }

        public override void Save(BinaryWriter stream)
        {
            if (!bSubMessageFlag)
            {
                // Network order here means BinaryWriter's little-endian output is swapped to
                // big-endian.
                stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
            }

            Serializer.SaveMessage(stream, header); // AnsHeader:header
            Serializer.SaveString(stream, title, "utf-8"); // String:title
            Serializer.SaveString(stream, contents, "utf-8"); // String:contents
            Serializer.SaveString(stream, useYn, "utf-8"); // String:useYn
            // This goes through Serializer.SaveInt, unlike the ID, which is byte-swapped and
            // written directly to the stream.
            Serializer.SaveInt(stream, osNo); // int:osNo
        }

        public override void Load(BinaryReader stream)
        {
            if (!bSubMessageFlag)
            {
                int nMsgIDTemp = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
                if (nMsgIDTemp != nMsgID)
                {
                    throw new XDRException("AnsGetNoticeInfo.Load() - Invalid message identifier");
                }
            }

            Serializer.LoadMessage(stream, header); // AnsHeader:header
            title = Serializer.LoadString(stream, "utf-8"); // String:title
            contents = Serializer.LoadString(stream, "utf-8"); // String:contents
            useYn = Serializer.LoadString(stream, "utf-8"); // String:useYn
            // This read must stay after the three string reads, matching the write order in Save.
            osNo = Serializer.LoadInt(stream); // int:osNo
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
