/*
 * Holds a transaction id, a request string and a reserved string and converts them to and from
 * binary: an optional 4-byte big-endian identifier, transactionId as 8 big-endian bytes, then
 * reqInfo and reserved as 4-byte counts followed by UTF-8 bytes. Its layout matches
 * AnsGetLaunchingInfo field for field and only the identifier differs, so each Load rejects the
 * other's data.
 */
using System;
using System.IO;
using System.Net;

namespace lighthouse
{
    public sealed class ReqGetLaunchingInfo : XDR.IMessage
    {
        public const int nMsgID = 77296762;
        private bool bSubMessageFlag;

        /// <summary>
        /// Written as 8 bytes in network order; a value of 1 goes out as seven zero bytes followed
        /// by 01.
        /// </summary>
        public System.Int64 transactionId;
        public string reqInfo;
        public string reserved;

        public ReqGetLaunchingInfo()
        {
            this.bSubMessageFlag = false;
        }

        public override int GetID()
        {
            return nMsgID;
        }

        public override string GetName()
        {
            return "ReqGetLaunchingInfo";
        }

        public override int GetLength()
        {
            // Flag off, reqInfo "ping", reserved "": 4 + 8 + (4 + 4) + 4 = 24 bytes.
            int len = 0;
            if (false == this.bSubMessageFlag)
            {
                len += XDR.Translator.Serializer.GetIntLength(nMsgID);
            }
            len += XDR.Translator.Serializer.GetLongLength(this.transactionId);
            len += XDR.Translator.Serializer.GetStringLength(this.reqInfo, "utf-8");
            len += XDR.Translator.Serializer.GetStringLength(this.reserved, "utf-8");
            return len;
        }

        public override void Save(BinaryWriter stream)
        {
            if (false == this.bSubMessageFlag)
            {
                stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));
            }
            XDR.Translator.Serializer.SaveLong(stream, this.transactionId);
            XDR.Translator.Serializer.SaveString(stream, this.reqInfo, "utf-8");
            XDR.Translator.Serializer.SaveString(stream, this.reserved, "utf-8");
        }

        public override void Load(BinaryReader stream)
        {
            if (false == this.bSubMessageFlag)
            {
                int nID = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());

                if (nID != nMsgID)
                {
                    throw new XDR.XDRException("ReqGetLaunchingInfo.Load() - Invalid message identifier");
                }
            }
            this.transactionId = XDR.Translator.Serializer.LoadLong(stream);
            // A zero count makes LoadString return null, so an empty reqInfo written by Save reads
            // back as null, not as the empty string.
            this.reqInfo = XDR.Translator.Serializer.LoadString(stream, "utf-8");
            this.reserved = XDR.Translator.Serializer.LoadString(stream, "utf-8");
        }

        public override void SetSubMessageFlag(bool bSubMessageFlag)
        {
            this.bSubMessageFlag = bSubMessageFlag;
        }

        public override bool GetSubMessageFlag()
        {
            return this.bSubMessageFlag;
        }
    }
}
