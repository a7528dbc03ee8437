/*
 * Request carrying a header, a receiver member number, a starting message number and a count,
 * encoded and decoded field by field. Save and Load go through the fields in one fixed order: the
 * ID (unless flagged as a sub-message), then the header, receiverMemberNo, beginMessageNo and
 * count. GetLength sums their sizes in that same order. Because two longs sit before an int,
 * changing any field's position or type in only one method shifts every later offset.
 */
namespace norveto {
    using System.IO;
    public sealed class ReqGetReceivedMsgs : XDR.IMessage {
        public const int nMsgID = 247729642;
        private bool bSubMessageFlag;
        public ReqHeader header = new ReqHeader();
        public long receiverMemberNo;
        public long beginMessageNo;
        /// <summary>
        /// A plain int written with SaveInt; nothing in this class uses it to size a list.
        /// </summary>
        public int count;
        public ReqGetReceivedMsgs() {
            bSubMessageFlag = false;
        }
        public override int GetID() {
            return nMsgID;
        }
        public override string GetName() {
            return "ReqGetReceivedMsgs";
        }
        /// <summary>
        /// Recomputed on every call from the current header and field values.
        /// </summary>
        public override int GetLength() {
            int length = 0;
            if (!bSubMessageFlag) {
                length += XDR.Translator.Serializer.GetIntLength(nMsgID);
            }
            length += XDR.Translator.Serializer.GetMessageLength((XDR.IMessage)header);
            length += XDR.Translator.Serializer.GetLongLength(receiverMemberNo);
            length += XDR.Translator.Serializer.GetLongLength(beginMessageNo);
            length += XDR.Translator.Serializer.GetIntLength(count);
            return length;
        }
        public override void Save(BinaryWriter stream) {
            if (!bSubMessageFlag) {
                stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));
            }
            XDR.Translator.Serializer.SaveMessage(stream, (XDR.IMessage)header);
            XDR.Translator.Serializer.SaveLong(stream, receiverMemberNo);
            XDR.Translator.Serializer.SaveLong(stream, beginMessageNo);
            XDR.Translator.Serializer.SaveInt(stream, count);
        }
        public override void Load(BinaryReader stream) {
            if (!bSubMessageFlag) {
                int id = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
                if (id != nMsgID) {
                    throw new XDR.XDRException("ReqGetReceivedMsgs.Load() - Invalid message identifier");
                }
            }
            // The header is read right after the ID check, before any of the request's own fields.
            XDR.Translator.Serializer.LoadMessage(stream, (XDR.IMessage)header);
            receiverMemberNo = XDR.Translator.Serializer.LoadLong(stream);
            beginMessageNo = XDR.Translator.Serializer.LoadLong(stream);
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
