/*
 * Encodes and decodes one request record made of a header, an int gameNo, a long memberNo and an
 * int contentType on binary streams. Save writes the fields in a fixed order, Load reads them back
 * in that same order, and GetLength sums their sizes in that order too, so the three methods must
 * change together. A private flag decides whether a four-byte message id leads the record.
 */
using System.Net;
using System.IO;
using XDR;

namespace norveto {
    public sealed class ReqGetNewGameMailCount : IMessage {
        /// <summary>
        /// Written big-endian ahead of the fields when the instance is not a sub-message; Load
        /// rejects any other leading value.
        /// </summary>
        public const int nMsgID = 198625386;
        public ReqHeader header = new ReqHeader();
        public int gameNo;
        public long memberNo;
        public int contentType;

        /// <summary>
        /// False means top-level: Save writes nMsgID first and Load checks it. True skips both, so
        /// the writer and the reader must agree on it.
        /// </summary>
        private bool bSubMessageFlag = false;

        public ReqGetNewGameMailCount() {
            this.bSubMessageFlag = false;
        }

        public override int GetID() {
            return nMsgID;
        }

        public override string GetName() {
            return "ReqGetNewGameMailCount";
        }

        public override int GetLength() {
            int length = 0;
            if (!this.bSubMessageFlag) {
                // This term covers the four-byte Int32 id that Save writes, only in this same
                // top-level case.
                length += XDR.Translator.Serializer.GetIntLength(nMsgID);
            }
            length += XDR.Translator.Serializer.GetMessageLength(this.header);
            length += XDR.Translator.Serializer.GetIntLength(this.gameNo);
            length += XDR.Translator.Serializer.GetLongLength(this.memberNo);
            length += XDR.Translator.Serializer.GetIntLength(this.contentType);
            return length;
        }

        public override void Save(BinaryWriter stream) {
            if (!this.bSubMessageFlag) {
                stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
            }
            XDR.Translator.Serializer.SaveMessage(stream, this.header);
            XDR.Translator.Serializer.SaveInt(stream, this.gameNo);
            XDR.Translator.Serializer.SaveLong(stream, this.memberNo);
            XDR.Translator.Serializer.SaveInt(stream, this.contentType);
        }

        public override void Load(BinaryReader stream) {
            if (!this.bSubMessageFlag) {
                int nMessageID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
                if (nMessageID != nMsgID) {
                    throw new XDRException("ReqGetNewGameMailCount.Load() - Invalid message identifier");
                }
            }
            XDR.Translator.Serializer.LoadMessage(stream, this.header);
            this.gameNo = XDR.Translator.Serializer.LoadInt(stream);
            this.memberNo = XDR.Translator.Serializer.LoadLong(stream);
            this.contentType = XDR.Translator.Serializer.LoadInt(stream);
        }

        public override void SetSubMessageFlag(bool bSubMessageFlag) {
            this.bSubMessageFlag = bSubMessageFlag;
        }

        public override bool GetSubMessageFlag() {
            return this.bSubMessageFlag;
        }
    }
}
