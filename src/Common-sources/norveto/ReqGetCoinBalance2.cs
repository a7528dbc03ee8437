/*
 * Serializes a header, a member number, a coin type string and a balance, in that order. The first
 * three fields match ReqGetCoinBalance's layout, and balance follows them as a long, so GetLength,
 * Save and Load each handle it last. The leading message ID distinguishes this message from the
 * three-field variants.
 */
using System;
using System.IO;
using System.Net;
using XDR;

namespace norveto 
{
	public sealed class ReqGetCoinBalance2 : XDR.IMessage
	{
		// message variables
		public const int nMsgID = 152224618;
		public ReqHeader header = new ReqHeader();
		public long targetMemberNo;
		public string coinTypeCode;
		/// <summary>
		/// Appended after coinTypeCode. Placing it anywhere else in only one of the three methods
		/// would shift the bytes Load reads.
		/// </summary>
		public long balance;

		// constructor
        public ReqGetCoinBalance2()
        {
            bSubMessageFlag = false;
		}

        // message methods
        public override int GetID() { return nMsgID; }

        public override String GetName() { return "ReqGetCoinBalance2"; }

        public override int GetLength()
        {
            int nLength = 0;

            if (!bSubMessageFlag)
            {
                nLength += XDR.Translator.Serializer.GetIntLength(nMsgID);
            }
			nLength += XDR.Translator.Serializer.GetMessageLength(header);
            nLength += XDR.Translator.Serializer.GetLongLength(targetMemberNo);
            nLength += XDR.Translator.Serializer.GetStringLength(coinTypeCode, "utf-8");
            // Adds balance's size last, matching where Save writes it.
            nLength += XDR.Translator.Serializer.GetLongLength(balance);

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
            XDR.Translator.Serializer.SaveLong(stream, balance);
        }

        public override void Load(BinaryReader stream)
        {
            if (!bSubMessageFlag)
            {
                // read and validate the message id
                Int32 nReadID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
                // A ReqGetCoinBalance stream fails here instead of loading with balance taken from
                // whatever bytes follow it.
                if (nReadID != nMsgID)
                    throw new XDR.XDRException("ReqGetCoinBalance2.Load() - Invalid message identifier");
            }
			XDR.Translator.Serializer.LoadMessage(stream, header);
            targetMemberNo = XDR.Translator.Serializer.LoadLong(stream);
            coinTypeCode = XDR.Translator.Serializer.LoadString(stream, "utf-8");
            balance = XDR.Translator.Serializer.LoadLong(stream);
        }

        public override void SetSubMessageFlag(bool bSubMessageFlag) { this.bSubMessageFlag = bSubMessageFlag; }

        private bool bSubMessageFlag;
        public override bool GetSubMessageFlag() { return bSubMessageFlag; }
	}
}
