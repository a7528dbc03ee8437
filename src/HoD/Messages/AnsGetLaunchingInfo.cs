/*
 * Holds a transaction id and two strings and converts them to and from a binary stream: an
 * optional 4-byte big-endian message identifier, then transactionId as 8 bytes, then ansInfo and
 * reserved as length-prefixed UTF-8 strings. GetLength, Save and Load walk the same fields in the
 * same order, so GetLength equals the bytes Save writes and Load reads back what Save wrote. The
 * private sub-message flag starts false and is switched on by the Serializer's message helpers
 * when the object is nested, which drops the identifier from all three methods.
 */
using System;
using System.IO;
using System.Net;

namespace lighthouse
{
    public sealed class AnsGetLaunchingInfo : XDR.IMessage
    {
        public const int nMsgID = 38484538;
        private bool bSubMessageFlag;

        public System.Int64 transactionId;
        public string ansInfo;
        public string reserved;

        public AnsGetLaunchingInfo()
        {
            this.bSubMessageFlag = false;
        }

        public override int GetID()
        {
            return nMsgID;
        }

        public override string GetName()
        {
            return "AnsGetLaunchingInfo";
        }

        public override int GetLength()
        {
            // Example with the flag off, ansInfo "abc" and reserved null: 4 + 8 + (4 + 3) + 4 = 23
            // bytes.
            int len = 0;
            if (false == this.bSubMessageFlag)
            {
                len += XDR.Translator.Serializer.GetIntLength(nMsgID);
            }
            len += XDR.Translator.Serializer.GetLongLength(this.transactionId);
            len += XDR.Translator.Serializer.GetStringLength(this.ansInfo, "utf-8");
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
            XDR.Translator.Serializer.SaveString(stream, this.ansInfo, "utf-8");
            XDR.Translator.Serializer.SaveString(stream, this.reserved, "utf-8");
        }

        public override void Load(BinaryReader stream)
        {
            if (false == this.bSubMessageFlag)
            {
                int nID = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());

                // Checked before any field is assigned, so a wrong identifier leaves the object's
                // fields unchanged.
                if (nID != nMsgID)
                {
                    throw new XDR.XDRException("AnsGetLaunchingInfo.Load() - Invalid message identifier");
                }
            }
            this.transactionId = XDR.Translator.Serializer.LoadLong(stream);
            this.ansInfo = XDR.Translator.Serializer.LoadString(stream, "utf-8");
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
