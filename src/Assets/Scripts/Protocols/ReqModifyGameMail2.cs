/*
 * Request that identifies a mail by its number plus sender and receiver member numbers, and
 * carries a content type and UTF-8 content, all behind a header. The three long values come first,
 * then the int content type, then the string, and GetLength, Save and Load walk them in exactly
 * this order. The sub-message flag, false from the constructor, controls whether the message ID
 * leads the encoding in all three methods together.
 */
namespace norveto {
    using System.IO;
    public sealed class ReqModifyGameMail2 : XDR.IMessage {
        public const int nMsgID = 220844154;
        private bool bSubMessageFlag;
        public ReqHeader header = new ReqHeader();
        public long mailNo;
        public long senderMemberNo;
        public long receiverMemberNo;
        public int contentType;
        public string content;
        public ReqModifyGameMail2() {
            bSubMessageFlag = false;
        }
        public override int GetID() {
            return nMsgID;
        }
        public override string GetName() {
            return "ReqModifyGameMail2";
        }
        /// <summary>
        /// Three long sizes, one int size and the string's encoded size, plus the header and,
        /// unless flagged, the ID.
        /// </summary>
        public override int GetLength() {
            int length = 0;
            if (!bSubMessageFlag) {
                length += XDR.Translator.Serializer.GetIntLength(nMsgID);
            }
            length += XDR.Translator.Serializer.GetMessageLength((XDR.IMessage)header);
            length += XDR.Translator.Serializer.GetLongLength(mailNo);
            length += XDR.Translator.Serializer.GetLongLength(senderMemberNo);
            length += XDR.Translator.Serializer.GetLongLength(receiverMemberNo);
            length += XDR.Translator.Serializer.GetIntLength(contentType);
            length += XDR.Translator.Serializer.GetStringLength(content, "utf-8");
            return length;
        }
        public override void Save(BinaryWriter stream) {
            if (!bSubMessageFlag) {
                // The big-endian ID is written first so Load can check it before anything else.
                stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));
            }
            XDR.Translator.Serializer.SaveMessage(stream, (XDR.IMessage)header);
            XDR.Translator.Serializer.SaveLong(stream, mailNo);
            XDR.Translator.Serializer.SaveLong(stream, senderMemberNo);
            XDR.Translator.Serializer.SaveLong(stream, receiverMemberNo);
            XDR.Translator.Serializer.SaveInt(stream, contentType);
            XDR.Translator.Serializer.SaveString(stream, content, "utf-8");
        }
        public override void Load(BinaryReader stream) {
            if (!bSubMessageFlag) {
                // Reads back the ID that Save wrote; any other value, including one from a
                // different message type, throws.
                int id = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
                if (id != nMsgID) {
                    throw new XDR.XDRException("ReqModifyGameMail2.Load() - Invalid message identifier");
                }
            }
            XDR.Translator.Serializer.LoadMessage(stream, (XDR.IMessage)header);
            // The read order mirrors Save: mailNo, senderMemberNo, receiverMemberNo, then
            // contentType and content.
            mailNo = XDR.Translator.Serializer.LoadLong(stream);
            senderMemberNo = XDR.Translator.Serializer.LoadLong(stream);
            receiverMemberNo = XDR.Translator.Serializer.LoadLong(stream);
            contentType = XDR.Translator.Serializer.LoadInt(stream);
            content = XDR.Translator.Serializer.LoadString(stream, "utf-8");
        }
        public override void SetSubMessageFlag(bool bSubMessageFlag) {
            this.bSubMessageFlag = bSubMessageFlag;
        }
        public override bool GetSubMessageFlag() {
            return bSubMessageFlag;
        }
    };
} // namespace norveto
