/*
 * Request that carries a header, a game number, a sender member number, a list of receiver member
 * numbers, a content type and a UTF-8 content string, and converts them to and from bytes. The
 * list sits in the middle of the encoding as a 4-byte count followed by each number, so
 * contentType and content are found only after all entries are read. GetLength, Save and Load
 * visit the fields in the same order, and all three skip the leading message ID when the
 * sub-message flag is set.
 */
namespace norveto {
    using System;
    using System.Collections.Generic;
    using System.IO;
    public sealed class ReqSendGameMails : XDR.IMessage {
        public const int nMsgID = 82256762;
        private bool bSubMessageFlag;
        public ReqHeader header = new ReqHeader();
        public int gameNo;
        public long senderMemberNo;
        /// <summary>
        /// Must not be null, because GetLength, Save and Load all use it directly.
        /// </summary>
        public List<long> receiverMemberNoList = new List<long>();
        public int contentType;
        public string content;
        public ReqSendGameMails() {
            bSubMessageFlag = false;
        }
        public override int GetID() {
            return nMsgID;
        }
        public override string GetName() {
            return "ReqSendGameMails";
        }
        public override int GetLength() {
            int length = 0;
            if (!bSubMessageFlag) {
                length += XDR.Translator.Serializer.GetIntLength(nMsgID);
            }
            length += XDR.Translator.Serializer.GetMessageLength((XDR.IMessage)header);
            length += XDR.Translator.Serializer.GetIntLength(gameNo);
            length += XDR.Translator.Serializer.GetLongLength(senderMemberNo);
            // Room for the receiver count: with two receivers the list adds these 4 bytes plus two
            // long sizes, and an empty list adds just 4.
            length += 4;
            foreach (long item in receiverMemberNoList) {
                length += XDR.Translator.Serializer.GetLongLength(item);
            }
            length += XDR.Translator.Serializer.GetIntLength(contentType);
            length += XDR.Translator.Serializer.GetStringLength(content, "utf-8");
            return length;
        }
        public override void Save(BinaryWriter stream) {
            if (!bSubMessageFlag) {
                stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));
            }
            XDR.Translator.Serializer.SaveMessage(stream, (XDR.IMessage)header);
            XDR.Translator.Serializer.SaveInt(stream, gameNo);
            XDR.Translator.Serializer.SaveLong(stream, senderMemberNo);
            // The count is written as a raw big-endian int so Load knows how many longs come
            // before contentType.
            stream.Write(System.Net.IPAddress.HostToNetworkOrder(receiverMemberNoList.Count));
            foreach (long item in receiverMemberNoList) {
                XDR.Translator.Serializer.SaveLong(stream, item);
            }
            XDR.Translator.Serializer.SaveInt(stream, contentType);
            XDR.Translator.Serializer.SaveString(stream, content, "utf-8");
        }
        public override void Load(BinaryReader stream) {
            if (!bSubMessageFlag) {
                int id = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
                if (id != nMsgID) {
                    throw new XDR.XDRException("ReqSendGameMails.Load() - Invalid message identifier");
                }
            }
            XDR.Translator.Serializer.LoadMessage(stream, (XDR.IMessage)header);
            gameNo = XDR.Translator.Serializer.LoadInt(stream);
            senderMemberNo = XDR.Translator.Serializer.LoadLong(stream);
            // Cleared before reading so only this stream's receivers remain; a zero or negative
            // count skips the loop and leaves the list empty.
            receiverMemberNoList.Clear();
            int count = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
            for (int i = 0; i < count; ++i) {
                long item = XDR.Translator.Serializer.LoadLong(stream);
                receiverMemberNoList.Add(item);
            }
            // Read only after every list entry has been consumed, matching Save's order.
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
