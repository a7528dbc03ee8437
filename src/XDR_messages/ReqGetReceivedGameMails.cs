/*
 * Carries a request built from a header, gameNo, receiverMemberNo, contentType, a long
 * mailNoOffset and an int count, and moves it to and from binary streams. GetLength gives the byte
 * count that Save will produce, Save emits the fields in declaration order, and Load restores them
 * in that order. Top-level instances add and verify a leading id; sub-messages leave it out.
 */
using System.Net;
using System.IO;
using XDR;

namespace norveto {
    public sealed class ReqGetReceivedGameMails : IMessage {
        public const int nMsgID = 204371482;
        public ReqHeader header = new ReqHeader();
        public int gameNo;
        public long receiverMemberNo;
        public int contentType;
        /// <summary>
        /// Written as a long right after contentType; Load expects it in that exact position.
        /// </summary>
        public long mailNoOffset;
        /// <summary>
        /// Sent as it stands. This class makes no range check on it or on mailNoOffset, so a zero
        /// or negative value reaches the stream unchanged.
        /// </summary>
        public int count;

        private bool bSubMessageFlag = false;

        public ReqGetReceivedGameMails() {
            this.bSubMessageFlag = false;
        }

        public override int GetID() {
            return nMsgID;
        }

        public override string GetName() {
            return "ReqGetReceivedGameMails";
        }

        public override int GetLength() {
            // Starts at zero and adds one term per field that Save writes, in the same order, so a
            // field added to Save needs a matching term here.
            int length = 0;
            if (!this.bSubMessageFlag) {
                length += XDR.Translator.Serializer.GetIntLength(nMsgID);
            }
            length += XDR.Translator.Serializer.GetMessageLength(this.header);
            length += XDR.Translator.Serializer.GetIntLength(this.gameNo);
            length += XDR.Translator.Serializer.GetLongLength(this.receiverMemberNo);
            length += XDR.Translator.Serializer.GetIntLength(this.contentType);
            length += XDR.Translator.Serializer.GetLongLength(this.mailNoOffset);
            length += XDR.Translator.Serializer.GetIntLength(this.count);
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
            XDR.Translator.Serializer.SaveLong(stream, this.mailNoOffset);
            XDR.Translator.Serializer.SaveInt(stream, this.count);
        }

        public override void Load(BinaryReader stream) {
            // Only top-level loads check the id; a sub-message load starts directly at the header.
            if (!this.bSubMessageFlag) {
                int nMessageID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
                if (nMessageID != nMsgID) {
                    throw new XDRException("ReqGetReceivedGameMails.Load() - Invalid message identifier");
                }
            }
            XDR.Translator.Serializer.LoadMessage(stream, this.header);
            this.gameNo = XDR.Translator.Serializer.LoadInt(stream);
            this.receiverMemberNo = XDR.Translator.Serializer.LoadLong(stream);
            this.contentType = XDR.Translator.Serializer.LoadInt(stream);
            this.mailNoOffset = XDR.Translator.Serializer.LoadLong(stream);
            this.count = XDR.Translator.Serializer.LoadInt(stream);
        }

        public override void SetSubMessageFlag(bool bSubMessageFlag) {
            this.bSubMessageFlag = bSubMessageFlag;
        }

        public override bool GetSubMessageFlag() {
            return this.bSubMessageFlag;
        }
    }
}
