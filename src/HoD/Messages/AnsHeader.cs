/*
 * Carries a transaction id, an integer status and a reserved string, and reads and writes them as
 * big-endian binary: an optional 4-byte identifier, 8 bytes for transactionId, 4 for status, then
 * reserved as a 4-byte length plus UTF-8 bytes. The answer classes in this namespace embed it as
 * their header field and pass it through the Serializer's message helpers, which set the
 * sub-message flag so the identifier is left out when nested.
 */
using System;
using System.IO;
using System.Net;

namespace norveto
{
    public sealed class AnsHeader : XDR.IMessage
    {
        public const int nMsgID = 238343722;
        private bool bSubMessageFlag;

        public System.Int64 transactionId;
        public int status;
        public string reserved;

        public AnsHeader()
        {
            this.bSubMessageFlag = false;
        }

        public override int GetID()
        {
            return nMsgID;
        }

        public override string GetName()
        {
            return "AnsHeader";
        }

        public override int GetLength()
        {
            // Top level with reserved null: 4 + 8 + 4 + 4 = 20 bytes; nested, the identifier drops
            // out, giving 16.
            int len = 0;
            if (false == this.bSubMessageFlag)
            {
                len += XDR.Translator.Serializer.GetIntLength(nMsgID);
            }
            len += XDR.Translator.Serializer.GetLongLength(this.transactionId);
            len += XDR.Translator.Serializer.GetIntLength(this.status);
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
            XDR.Translator.Serializer.SaveInt(stream, this.status);
            XDR.Translator.Serializer.SaveString(stream, this.reserved, "utf-8");
        }

        public override void Load(BinaryReader stream)
        {
            if (false == this.bSubMessageFlag)
            {
                int nID = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());

                if (nID != nMsgID)
                {
                    throw new XDR.XDRException("AnsHeader.Load() - Invalid message identifier");
                }
            }
            // Fields must be read in the order Save wrote them; an exception partway leaves the
            // earlier fields already overwritten.
            this.transactionId = XDR.Translator.Serializer.LoadLong(stream);
            this.status = XDR.Translator.Serializer.LoadInt(stream);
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
