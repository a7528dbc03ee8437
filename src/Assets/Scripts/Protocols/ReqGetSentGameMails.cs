/*
 * Request with a header and five numeric fields (game number, sender member number, content type,
 * mail number offset and count), turned into bytes and back. GetLength, Save and Load all follow
 * the same sequence. Because int and long fields alternate, each field must be read with the same
 * int or long call that wrote it. The message ID in front is written, counted and checked only
 * while the sub-message flag is false.
 */
namespace norveto {
    using System.IO;
    public sealed class ReqGetSentGameMails : XDR.IMessage {
        public const int nMsgID = 174148218;
        private bool bSubMessageFlag;
        public ReqHeader header = new ReqHeader();
        public int gameNo;
        public long senderMemberNo;
        public int contentType;
        public long mailNoOffset;
        public int count;
        public ReqGetSentGameMails() {
            bSubMessageFlag = false;
        }
        public override int GetID() {
            return nMsgID;
        }
        public override string GetName() {
            return "ReqGetSentGameMails";
        }
        /// <summary>
        /// Adds the size of each int and long field with the matching serializer call, so changing
        /// a field from int to long must be done here as well as in Save and Load.
        /// </summary>
        public override int GetLength() {
            int length = 0;
            if (!bSubMessageFlag) {
                length += XDR.Translator.Serializer.GetIntLength(nMsgID);
            }
            length += XDR.Translator.Serializer.GetMessageLength((XDR.IMessage)header);
            length += XDR.Translator.Serializer.GetIntLength(gameNo);
            length += XDR.Translator.Serializer.GetLongLength(senderMemberNo);
            length += XDR.Translator.Serializer.GetIntLength(contentType);
            length += XDR.Translator.Serializer.GetLongLength(mailNoOffset);
            length += XDR.Translator.Serializer.GetIntLength(count);
            return length;
        }
        public override void Save(BinaryWriter stream) {
            if (!bSubMessageFlag) {
                stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));
            }
            // The header goes before the request fields, matching Load's order.
            XDR.Translator.Serializer.SaveMessage(stream, (XDR.IMessage)header);
            XDR.Translator.Serializer.SaveInt(stream, gameNo);
            XDR.Translator.Serializer.SaveLong(stream, senderMemberNo);
            XDR.Translator.Serializer.SaveInt(stream, contentType);
            XDR.Translator.Serializer.SaveLong(stream, mailNoOffset);
            XDR.Translator.Serializer.SaveInt(stream, count);
        }
        public override void Load(BinaryReader stream) {
            if (!bSubMessageFlag) {
                int id = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
                // A wrong ID throws an XDRException that names this class.
                if (id != nMsgID) {
                    throw new XDR.XDRException("ReqGetSentGameMails.Load() - Invalid message identifier");
                }
            }
            XDR.Translator.Serializer.LoadMessage(stream, (XDR.IMessage)header);
            // gameNo and contentType are ints and senderMemberNo and mailNoOffset are longs; the
            // read calls mirror Save exactly.
            gameNo = XDR.Translator.Serializer.LoadInt(stream);
            senderMemberNo = XDR.Translator.Serializer.LoadLong(stream);
            contentType = XDR.Translator.Serializer.LoadInt(stream);
            mailNoOffset = XDR.Translator.Serializer.LoadLong(stream);
            count = XDR.Translator.Serializer.LoadInt(stream);
        }
        public override void SetSubMessageFlag(bool bSubMessageFlag) {
            this.bSubMessageFlag = bSubMessageFlag;
        }
        public override bool GetSubMessageFlag() {
            return bSubMessageFlag;
        }
    };
} // namespace norveto
