/*
 * Request holding just a header and one member number, with the same ID, header, field layout in
 * GetLength, Save and Load. Setting the sub-message flag removes the message ID from all three, so
 * a reader must use the same setting as the writer.
 */
namespace norveto {
    using System.IO;
    public sealed class ReqGetNewMsg : XDR.IMessage {
        public const int nMsgID = 58571898;
        /// <summary>
        /// False unless SetSubMessageFlag is called, and false means the ID goes first.
        /// </summary>
        private bool bSubMessageFlag;
        public ReqHeader header = new ReqHeader();
        public long memberNo;
        public ReqGetNewMsg() {
            bSubMessageFlag = false;
        }
        public override int GetID() {
            return nMsgID;
        }
        public override string GetName() {
            return "ReqGetNewMsg";
        }
        /// <summary>
        /// Sum of the optional ID, the header's own length and memberNo, in the same order Save
        /// writes them.
        /// </summary>
        public override int GetLength() {
            int length = 0;
            if (!bSubMessageFlag) {
                length += XDR.Translator.Serializer.GetIntLength(nMsgID);
            }
            length += XDR.Translator.Serializer.GetMessageLength((XDR.IMessage)header);
            length += XDR.Translator.Serializer.GetLongLength(memberNo);
            return length;
        }
        public override void Save(BinaryWriter stream) {
            if (!bSubMessageFlag) {
                stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));
            }
            XDR.Translator.Serializer.SaveMessage(stream, (XDR.IMessage)header);
            XDR.Translator.Serializer.SaveLong(stream, memberNo);
        }
        public override void Load(BinaryReader stream) {
            if (!bSubMessageFlag) {
                // BinaryReader.ReadInt32 reads little-endian, so NetworkToHostOrder undoes the
                // big-endian order Save wrote.
                int id = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
                if (id != nMsgID) {
                    throw new XDR.XDRException("ReqGetNewMsg.Load() - Invalid message identifier");
                }
            }
            XDR.Translator.Serializer.LoadMessage(stream, (XDR.IMessage)header);
            memberNo = XDR.Translator.Serializer.LoadLong(stream);
        }
        public override void SetSubMessageFlag(bool bSubMessageFlag) {
            this.bSubMessageFlag = bSubMessageFlag;
        }
        public override bool GetSubMessageFlag() {
            return bSubMessageFlag;
        }
    };
} // namespace norveto
