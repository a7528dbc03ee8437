/*
 * Converts a request record to and from binary streams: a header, an int gameNo, three longs
 * (mailNo, senderMemberNo, receiverMemberNo) and a boolean updateReceivedTimestamp. The field
 * order in Save is the wire layout; Load must read, and GetLength must count, exactly the same
 * sequence. An optional leading id, controlled by the sub-message flag, lets Load reject bytes
 * written for another message type.
 */
using System.Net;
using System.IO;
using XDR;

namespace norveto {
    public sealed class ReqGetReceivedGameMail : IMessage {
        public const int nMsgID = 70041402;
        public ReqHeader header = new ReqHeader();
        public int gameNo;
        public long mailNo;
        public long senderMemberNo;
        public long receiverMemberNo;
        /// <summary>
        /// Serialized last with SaveBoolean, so it is the final value Load reads.
        /// </summary>
        public bool updateReceivedTimestamp;

        private bool bSubMessageFlag = false;

        public ReqGetReceivedGameMail() {
            this.bSubMessageFlag = false;
        }

        public override int GetID() {
            return nMsgID;
        }

        public override string GetName() {
            return "ReqGetReceivedGameMail";
        }

        public override int GetLength() {
            int length = 0;
            if (!this.bSubMessageFlag) {
                length += XDR.Translator.Serializer.GetIntLength(nMsgID);
            }
            length += XDR.Translator.Serializer.GetMessageLength(this.header);
            length += XDR.Translator.Serializer.GetIntLength(this.gameNo);
            length += XDR.Translator.Serializer.GetLongLength(this.mailNo);
            length += XDR.Translator.Serializer.GetLongLength(this.senderMemberNo);
            length += XDR.Translator.Serializer.GetLongLength(this.receiverMemberNo);
            length += XDR.Translator.Serializer.GetBooleanLength(this.updateReceivedTimestamp);
            return length;
        }

        public override void Save(BinaryWriter stream) {
            if (!this.bSubMessageFlag) {
                stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
            }
            XDR.Translator.Serializer.SaveMessage(stream, this.header);
            XDR.Translator.Serializer.SaveInt(stream, this.gameNo);
            XDR.Translator.Serializer.SaveLong(stream, this.mailNo);
            XDR.Translator.Serializer.SaveLong(stream, this.senderMemberNo);
            XDR.Translator.Serializer.SaveLong(stream, this.receiverMemberNo);
            XDR.Translator.Serializer.SaveBoolean(stream, this.updateReceivedTimestamp);
        }

        public override void Load(BinaryReader stream) {
            if (!this.bSubMessageFlag) {
                // ReadInt32 has already consumed four bytes when the id is compared, so after the
                // exception the stream is no longer at the start of the record.
                int nMessageID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
                if (nMessageID != nMsgID) {
                    throw new XDRException("ReqGetReceivedGameMail.Load() - Invalid message identifier");
                }
            }
            // The existing header object is passed rather than replaced, so header must hold an
            // instance when Load runs; the field initializer provides one.
            XDR.Translator.Serializer.LoadMessage(stream, this.header);
            this.gameNo = XDR.Translator.Serializer.LoadInt(stream);
            this.mailNo = XDR.Translator.Serializer.LoadLong(stream);
            this.senderMemberNo = XDR.Translator.Serializer.LoadLong(stream);
            this.receiverMemberNo = XDR.Translator.Serializer.LoadLong(stream);
            this.updateReceivedTimestamp = XDR.Translator.Serializer.LoadBoolean(stream);
        }

        /// <summary>
        /// Set this before GetLength, Save or Load, since all three branch on it. For example, a
        /// record saved with the flag true but loaded with it false would have its first header
        /// bytes read as the id.
        /// </summary>
        public override void SetSubMessageFlag(bool bSubMessageFlag) {
            this.bSubMessageFlag = bSubMessageFlag;
        }

        public override bool GetSubMessageFlag() {
            return this.bSubMessageFlag;
        }
    }
}
