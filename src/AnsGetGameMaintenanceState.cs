/*
 * Converts a reply holding a header and four UTF-8 strings to and from a binary stream. Save
 * writes the header, then type, stateYn, beginYmdt and endYmdt. Load reads them in that same
 * order, and GetLength adds up their sizes in that order. Unless the sub-message flag is set, a
 * big-endian message ID comes first, and Load throws XDRException if it doesn't match.
 */
using System;
using System.Net;
using System.IO;
using XDR;
using XDR.Translator;

namespace norveto
{
    public sealed class AnsGetGameMaintenanceState : IMessage
    {
        /// <summary>
        /// Load expects this value as the first big-endian Int32 of a standalone message.
        /// </summary>
        public const int nMsgID = 218593578;

        public AnsHeader header = new AnsHeader();
        public String type;
        public String stateYn;
        public String beginYmdt;
        public String endYmdt;

        /// <summary>
        /// When true, the ID is neither counted, written nor read, so both ends must use the same
        /// setting.
        /// </summary>
        private bool bSubMessageFlag;

        public AnsGetGameMaintenanceState()
        {
            bSubMessageFlag = false;
        }

        public override int GetID()
        {
            return nMsgID;
        }

        public override String GetName()
        {
            return "AnsGetGameMaintenanceState";
        }

        public override int GetLength()
        {
            int nLen = 0;

            if (!bSubMessageFlag)
            {
                nLen += Serializer.GetIntLength(nMsgID); // int:nMsgID
            }

            nLen += Serializer.GetMessageLength(header); // AnsHeader:header
            // The four strings are all the same type, so swapping two of them in Save but not in
            // Load would compile and would put each value into the wrong field without any error.
            nLen += Serializer.GetStringLength(type, "utf-8"); // String:type
            nLen += Serializer.GetStringLength(stateYn, "utf-8"); // String:stateYn
            nLen += Serializer.GetStringLength(beginYmdt, "utf-8"); // String:beginYmdt
            nLen += Serializer.GetStringLength(endYmdt, "utf-8"); // String:endYmdt

            return nLen;
        }

        public override void Save(BinaryWriter stream)
        {
            if (!bSubMessageFlag)
            {
                // The byte swap makes BinaryWriter's little-endian Int32 come out most significant
                // byte first.
                stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
            }

            Serializer.SaveMessage(stream, header); // AnsHeader:header
            Serializer.SaveString(stream, type, "utf-8"); // String:type
            Serializer.SaveString(stream, stateYn, "utf-8"); // String:stateYn
            Serializer.SaveString(stream, beginYmdt, "utf-8"); // String:beginYmdt
            Serializer.SaveString(stream, endYmdt, "utf-8"); // String:endYmdt
        }

        public override void Load(BinaryReader stream)
        {
            if (!bSubMessageFlag)
            {
                int nMsgIDTemp = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
                if (nMsgIDTemp != nMsgID)
                {
                    throw new XDRException("AnsGetGameMaintenanceState.Load() - Invalid message identifier");
                }
            }

            Serializer.LoadMessage(stream, header); // AnsHeader:header
            // These reads must follow the exact order of the writes in Save.
            type = Serializer.LoadString(stream, "utf-8"); // String:type
            stateYn = Serializer.LoadString(stream, "utf-8"); // String:stateYn
            beginYmdt = Serializer.LoadString(stream, "utf-8"); // String:beginYmdt
            endYmdt = Serializer.LoadString(stream, "utf-8"); // String:endYmdt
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
