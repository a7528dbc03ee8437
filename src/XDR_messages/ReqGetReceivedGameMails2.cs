/*
 * Serializes a request with a header, gameNo, receiverMemberNo, contentType, the UTF-8 string
 * basisYmdt and two ints, pageNo and pageSize. The three serialization methods share one field
 * order, which is the wire contract: Save writes it, Load reads it, and GetLength totals it. A
 * private flag toggles a leading id that is written in network byte order and checked on load.
 */
using System.Net;
using System.IO;
using XDR;

namespace norveto {
    public sealed class ReqGetReceivedGameMails2 : IMessage {
        public const int nMsgID = 29943258;
        public ReqHeader header = new ReqHeader();
        public int gameNo;
        public long receiverMemberNo;
        public int contentType;
        /// <summary>
        /// The only variable-size field. It sits between contentType and pageNo, so its encoded
        /// length decides where pageNo starts in the stream.
        /// </summary>
        public string basisYmdt;
        public int pageNo;
        /// <summary>
        /// pageNo and pageSize are written as two consecutive ints after basisYmdt; this class
        /// stores them without checking for zero or negative values.
        /// </summary>
        public int pageSize;

        private bool bSubMessageFlag = false;

        public ReqGetReceivedGameMails2() {
            this.bSubMessageFlag = false;
        }

        public override int GetID() {
            return nMsgID;
        }

        public override string GetName() {
            return "ReqGetReceivedGameMails2";
        }

        public override int GetLength() {
            int length = 0;
            if (!this.bSubMessageFlag) {
                length += XDR.Translator.Serializer.GetIntLength(nMsgID);
            }
            length += XDR.Translator.Serializer.GetMessageLength(this.header);
            length += XDR.Translator.Serializer.GetIntLength(this.gameNo);
            length += XDR.Translator.Serializer.GetLongLength(this.receiverMemberNo);
            length += XDR.Translator.Serializer.GetIntLength(this.contentType);
            // Passes the same "utf-8" name as Save and Load, so the size is counted under the
            // encoding that Save uses.
            length += XDR.Translator.Serializer.GetStringLength(this.basisYmdt, "utf-8");
            length += XDR.Translator.Serializer.GetIntLength(this.pageNo);
            length += XDR.Translator.Serializer.GetIntLength(this.pageSize);
            return length;
        }

        public override void Save(BinaryWriter stream) {
            if (!this.bSubMessageFlag) {
                stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
            }
            XDR.Translator.Serializer.SaveMessage(stream, this.header);
            XDR.Translator.Serializer.SaveInt(stream, this.gameNo);
            XDR.Translator.Serializer.SaveLong(stream, this.receiverMemberNo);
            XDR.Translator.Serializer.SaveInt(stream, this.contentType);
            XDR.Translator.Serializer.SaveString(stream, this.basisYmdt, "utf-8");
            XDR.Translator.Serializer.SaveInt(stream, this.pageNo);
            XDR.Translator.Serializer.SaveInt(stream, this.pageSize);
        }

        public override void Load(BinaryReader stream) {
            if (!this.bSubMessageFlag) {
                // NetworkToHostOrder reverses the byte order applied by Save, so on a
                // little-endian host the bytes 00 00 00 01 read back as the int 1.
                int nMessageID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
                if (nMessageID != nMsgID) {
                    throw new XDRException("ReqGetReceivedGameMails2.Load() - Invalid message identifier");
                }
            }
            XDR.Translator.Serializer.LoadMessage(stream, this.header);
            this.gameNo = XDR.Translator.Serializer.LoadInt(stream);
            this.receiverMemberNo = XDR.Translator.Serializer.LoadLong(stream);
            this.contentType = XDR.Translator.Serializer.LoadInt(stream);
            this.basisYmdt = XDR.Translator.Serializer.LoadString(stream, "utf-8");
            this.pageNo = XDR.Translator.Serializer.LoadInt(stream);
            this.pageSize = XDR.Translator.Serializer.LoadInt(stream);
        }

        public override void SetSubMessageFlag(bool bSubMessageFlag) {
            this.bSubMessageFlag = bSubMessageFlag;
        }

        public override bool GetSubMessageFlag() {
            return this.bSubMessageFlag;
        }
    }
}
