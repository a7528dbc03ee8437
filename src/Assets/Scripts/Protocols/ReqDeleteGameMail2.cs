/*
 * Request carrying a header, a UTF-8 option string and three long values (a mail number plus
 * sender and receiver member numbers), serialized to and from a byte stream. GetLength sums the
 * serializer's size for each field, Save writes them, and Load reads them back, all in the order
 * ID, header, targetOption, mailNo, senderMemberNo, receiverMemberNo. Reordering fields in only
 * one of the three methods breaks reading on the other side.
 */
namespace norveto {
    using System.IO;
    public sealed class ReqDeleteGameMail2 : XDR.IMessage {
        public const int nMsgID = 30891066;
        /// <summary>
        /// Defaults to false; SetSubMessageFlag(true) drops the ID that would otherwise be written
        /// at the front of the encoding.
        /// </summary>
        private bool bSubMessageFlag;
        public ReqHeader header = new ReqHeader();
        public string targetOption;
        public long mailNo;
        public long senderMemberNo;
        public long receiverMemberNo;
        public ReqDeleteGameMail2() {
            bSubMessageFlag = false;
        }
        public override int GetID() {
            return nMsgID;
        }
        public override string GetName() {
            return "ReqDeleteGameMail2";
        }
        /// <summary>
        /// The result depends on targetOption's current value, so call it after all fields are
        /// filled in.
        /// </summary>
        public override int GetLength() {
            int length = 0;
            if (!bSubMessageFlag) {
                length += XDR.Translator.Serializer.GetIntLength(nMsgID);
            }
            length += XDR.Translator.Serializer.GetMessageLength((XDR.IMessage)header);
            length += XDR.Translator.Serializer.GetStringLength(targetOption, "utf-8");
            length += XDR.Translator.Serializer.GetLongLength(mailNo);
            length += XDR.Translator.Serializer.GetLongLength(senderMemberNo);
            length += XDR.Translator.Serializer.GetLongLength(receiverMemberNo);
            return length;
        }
        public override void Save(BinaryWriter stream) {
            if (!bSubMessageFlag) {
                // HostToNetworkOrder makes the ID big-endian whatever the host's byte order is.
                stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));
            }
            XDR.Translator.Serializer.SaveMessage(stream, (XDR.IMessage)header);
            XDR.Translator.Serializer.SaveString(stream, targetOption, "utf-8");
            XDR.Translator.Serializer.SaveLong(stream, mailNo);
            XDR.Translator.Serializer.SaveLong(stream, senderMemberNo);
            XDR.Translator.Serializer.SaveLong(stream, receiverMemberNo);
        }
        public override void Load(BinaryReader stream) {
            if (!bSubMessageFlag) {
                // A mismatch means the stream holds another message or the two sides disagree on
                // the flag, and Load stops with an exception.
                int id = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
                if (id != nMsgID) {
                    throw new XDR.XDRException("ReqDeleteGameMail2.Load() - Invalid message identifier");
                }
            }
            XDR.Translator.Serializer.LoadMessage(stream, (XDR.IMessage)header);
            targetOption = XDR.Translator.Serializer.LoadString(stream, "utf-8");
            mailNo = XDR.Translator.Serializer.LoadLong(stream);
            senderMemberNo = XDR.Translator.Serializer.LoadLong(stream);
            receiverMemberNo = XDR.Translator.Serializer.LoadLong(stream);
        }
        public override void SetSubMessageFlag(bool bSubMessageFlag) {
            this.bSubMessageFlag = bSubMessageFlag;
        }
        public override bool GetSubMessageFlag() {
            return bSubMessageFlag;
        }
    };
} // namespace norveto
