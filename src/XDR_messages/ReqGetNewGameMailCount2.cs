/*
 * Serializes a request record of a header, gameNo, memberNo, contentType and the string basisYmdt,
 * which is encoded as UTF-8. GetLength, Save and Load walk the fields in the same order, and that
 * order fixes the wire layout; reordering one method alone would misalign every later field. When
 * the sub-message flag is false the record is prefixed with its id, which Load verifies before
 * reading anything else.
 */
using System.Net;
using System.IO;
using XDR;

namespace norveto {
    public sealed class ReqGetNewGameMailCount2 : IMessage {
        public const int nMsgID = 255515018;
        public ReqHeader header = new ReqHeader();
        public int gameNo;
        public long memberNo;
        public int contentType;
        /// <summary>
        /// basisYmdt is the one variable-size field here, written as UTF-8.
        /// </summary>
        public string basisYmdt;

        private bool bSubMessageFlag = false;

        public ReqGetNewGameMailCount2() {
            this.bSubMessageFlag = false;
        }

        public override int GetID() {
            return nMsgID;
        }

        public override string GetName() {
            return "ReqGetNewGameMailCount2";
        }

        public override int GetLength() {
            int length = 0;
            if (!this.bSubMessageFlag) {
                length += XDR.Translator.Serializer.GetIntLength(nMsgID);
            }
            length += XDR.Translator.Serializer.GetMessageLength(this.header);
            length += XDR.Translator.Serializer.GetIntLength(this.gameNo);
            length += XDR.Translator.Serializer.GetLongLength(this.memberNo);
            length += XDR.Translator.Serializer.GetIntLength(this.contentType);
            // Uses the same "utf-8" encoding name as Save and Load; changing one without the
            // others would make the counted size disagree with the bytes.
            length += XDR.Translator.Serializer.GetStringLength(this.basisYmdt, "utf-8");
            return length;
        }

        public override void Save(BinaryWriter stream) {
            if (!this.bSubMessageFlag) {
                // HostToNetworkOrder puts the id in big-endian byte order on little-endian hosts.
                // For example, an int of 1 goes out as bytes 00 00 00 01 rather than 01 00 00 00.
                stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
            }
            XDR.Translator.Serializer.SaveMessage(stream, this.header);
            XDR.Translator.Serializer.SaveInt(stream, this.gameNo);
            XDR.Translator.Serializer.SaveLong(stream, this.memberNo);
            XDR.Translator.Serializer.SaveInt(stream, this.contentType);
            XDR.Translator.Serializer.SaveString(stream, this.basisYmdt, "utf-8");
        }

        public override void Load(BinaryReader stream) {
            if (!this.bSubMessageFlag) {
                int nMessageID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
                if (nMessageID != nMsgID) {
                    throw new XDRException("ReqGetNewGameMailCount2.Load() - Invalid message identifier");
                }
            }
            XDR.Translator.Serializer.LoadMessage(stream, this.header);
            this.gameNo = XDR.Translator.Serializer.LoadInt(stream);
            this.memberNo = XDR.Translator.Serializer.LoadLong(stream);
            this.contentType = XDR.Translator.Serializer.LoadInt(stream);
            this.basisYmdt = XDR.Translator.Serializer.LoadString(stream, "utf-8");
        }

        public override void SetSubMessageFlag(bool bSubMessageFlag) {
            this.bSubMessageFlag = bSubMessageFlag;
        }

        public override bool GetSubMessageFlag() {
            return this.bSubMessageFlag;
        }
    }
}
