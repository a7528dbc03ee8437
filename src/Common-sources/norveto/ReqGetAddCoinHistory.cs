/*
 * Serializes a request made of a header plus a member number, a coin type string, a history type,
 * a sequence offset and a count. GetLength sums the sizes of what Save writes. Load checks the
 * leading message ID, then reads the same fields back in the same order. The header is handled as
 * a nested message, and the other five fields are plain values written directly.
 */
using System;
using System.IO;
using System.Net;
using XDR;

namespace norveto 
{
	public sealed class ReqGetAddCoinHistory : XDR.IMessage
	{
		// message variables
		public const int nMsgID = 220468730;
		/// <summary>
		/// Initialized here so Save can serialize it and Load can fill it without a null check.
		/// </summary>
		public ReqHeader header = new ReqHeader();
		public long targetMemberNo;
		public string coinTypeCode;
		public int historyTypeCode;
		/// <summary>
		/// Travels as a long, while count travels as an int. Swapping their order in one method but
		/// not the others would misalign every later read.
		/// </summary>
		public long seqOffset;
		public int count;

		// constructor
        public ReqGetAddCoinHistory()
        {
            bSubMessageFlag = false;
		}

        // message methods
        public override int GetID() { return nMsgID; }

        public override String GetName() { return "ReqGetAddCoinHistory"; }

        public override int GetLength()
        {
            int nLength = 0;

            if (!bSubMessageFlag)
            {
                nLength += XDR.Translator.Serializer.GetIntLength(nMsgID);
            }
			// The header comes first in all three methods, right after the optional ID.
			nLength += XDR.Translator.Serializer.GetMessageLength(header);
            nLength += XDR.Translator.Serializer.GetLongLength(targetMemberNo);
            nLength += XDR.Translator.Serializer.GetStringLength(coinTypeCode, "utf-8");
            nLength += XDR.Translator.Serializer.GetIntLength(historyTypeCode);
            nLength += XDR.Translator.Serializer.GetLongLength(seqOffset);
            nLength += XDR.Translator.Serializer.GetIntLength(count);

            return nLength;
        }

        public override void Save(BinaryWriter stream)
        {
            if (!bSubMessageFlag)
            {
                stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
            }
			XDR.Translator.Serializer.SaveMessage(stream, header);
            XDR.Translator.Serializer.SaveLong(stream, targetMemberNo);
            XDR.Translator.Serializer.SaveString(stream, coinTypeCode, "utf-8");
            XDR.Translator.Serializer.SaveInt(stream, historyTypeCode);
            XDR.Translator.Serializer.SaveLong(stream, seqOffset);
            XDR.Translator.Serializer.SaveInt(stream, count);
        }

        public override void Load(BinaryReader stream)
        {
            if (!bSubMessageFlag)
            {
                // read and validate the message id
                Int32 nReadID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
                // Nothing past the ID is read when it does not match, so every field keeps its
                // previous value.
                if (nReadID != nMsgID)
                    throw new XDR.XDRException("ReqGetAddCoinHistory.Load() - Invalid message identifier");
            }
			XDR.Translator.Serializer.LoadMessage(stream, header);
            targetMemberNo = XDR.Translator.Serializer.LoadLong(stream);
            coinTypeCode = XDR.Translator.Serializer.LoadString(stream, "utf-8");
            historyTypeCode = XDR.Translator.Serializer.LoadInt(stream);
            seqOffset = XDR.Translator.Serializer.LoadLong(stream);
            count = XDR.Translator.Serializer.LoadInt(stream);
        }

        public override void SetSubMessageFlag(bool bSubMessageFlag) { this.bSubMessageFlag = bSubMessageFlag; }

        private bool bSubMessageFlag;
        public override bool GetSubMessageFlag() { return bSubMessageFlag; }
	}
}
