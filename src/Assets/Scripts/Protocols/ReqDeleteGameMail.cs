/*
 * Request that names a set of mail numbers together with a header and a UTF-8 option string, and
 * converts itself to and from a byte stream. GetLength, Save and Load visit the same fields in the
 * same order: the message ID unless the sub-message flag is set, then the header, then
 * targetOption, then a 4-byte element count followed by each number. Sender and reader must use
 * the same flag setting, or the reader either rejects the data or starts every field 4 bytes off.
 */
namespace norveto {
    using System;
    using System.Collections.Generic;
    using System.IO;
    public sealed class ReqDeleteGameMail : XDR.IMessage {
        public const int nMsgID = 138090714;
        /// <summary>
        /// When true, the leading message ID is left out of GetLength, Save and Load alike.
        /// </summary>
        private bool bSubMessageFlag;
        public ReqHeader header = new ReqHeader();
        public string targetOption;
        public List<long> mailNoList = new List<long>();
        public ReqDeleteGameMail() {
            bSubMessageFlag = false;
        }
        public override int GetID() {
            return nMsgID;
        }
        public override string GetName() {
            return "ReqDeleteGameMail";
        }
        public override int GetLength() {
            int length = 0;
            if (!bSubMessageFlag) {
                length += XDR.Translator.Serializer.GetIntLength(nMsgID);
            }
            length += XDR.Translator.Serializer.GetMessageLength((XDR.IMessage)header);
            length += XDR.Translator.Serializer.GetStringLength(targetOption, "utf-8");
            // Room for the list's element count, which Save writes as a raw 4-byte int, so an
            // empty list costs only these 4 bytes.
            length += 4;
            foreach (long item in mailNoList) {
                length += XDR.Translator.Serializer.GetLongLength(item);
            }
            return length;
        }
        public override void Save(BinaryWriter stream) {
            if (!bSubMessageFlag) {
                stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));
            }
            XDR.Translator.Serializer.SaveMessage(stream, (XDR.IMessage)header);
            XDR.Translator.Serializer.SaveString(stream, targetOption, "utf-8");
            stream.Write(System.Net.IPAddress.HostToNetworkOrder(mailNoList.Count));
            foreach (long item in mailNoList) {
                XDR.Translator.Serializer.SaveLong(stream, item);
            }
        }
        public override void Load(BinaryReader stream) {
            if (!bSubMessageFlag) {
                // Converted from network order to match how Save writes it, and a wrong ID throws
                // before the header is read.
                int id = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
                if (id != nMsgID) {
                    throw new XDR.XDRException("ReqDeleteGameMail.Load() - Invalid message identifier");
                }
            }
            XDR.Translator.Serializer.LoadMessage(stream, (XDR.IMessage)header);
            targetOption = XDR.Translator.Serializer.LoadString(stream, "utf-8");
            // Cleared first so a reused instance holds only the numbers just read; a zero or
            // negative count leaves the list empty.
            mailNoList.Clear();
            int count = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
            for (int i = 0; i < count; ++i) {
                long item = XDR.Translator.Serializer.LoadLong(stream);
                mailNoList.Add(item);
            }
        }
        public override void SetSubMessageFlag(bool bSubMessageFlag) {
            this.bSubMessageFlag = bSubMessageFlag;
        }
        public override bool GetSubMessageFlag() {
            return bSubMessageFlag;
        }
    };
} // namespace norveto
