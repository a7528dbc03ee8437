/*
 * Serializes a request made of a header, a store ID string, a game number and a language string.
 * storeId and gameNo also appear in PaymentReqCommonData, but here they are plain fields outside
 * that nested message, so the two layouts are not interchangeable. GetLength, Save and Load keep
 * one field order, led by the message ID unless the sub-message flag is set.
 */
using System;
using System.IO;
using System.Net;
using XDR;

namespace norveto 
{
	public sealed class ReqPaymentProductInfo : XDR.IMessage
	{
		// message variables
		public const int nMsgID = 206232714;
		public ReqHeader header = new ReqHeader();
		public string storeId;
		/// <summary>
		/// An int, written by SaveInt between the two strings.
		/// </summary>
		public int gameNo;
		public string language;

		// constructor
        public ReqPaymentProductInfo()
        {
            bSubMessageFlag = false;
		}

        // message methods
        public override int GetID() { return nMsgID; }

        public override String GetName() { return "ReqPaymentProductInfo"; }

        public override int GetLength()
        {
            int nLength = 0;

            if (!bSubMessageFlag)
            {
                nLength += XDR.Translator.Serializer.GetIntLength(nMsgID);
            }
			// Each addition mirrors one Save call in the same order, so the sum is the size of
			// what Save writes for the same field values.
			nLength += XDR.Translator.Serializer.GetMessageLength(header);
            nLength += XDR.Translator.Serializer.GetStringLength(storeId, "utf-8");
            nLength += XDR.Translator.Serializer.GetIntLength(gameNo);
            nLength += XDR.Translator.Serializer.GetStringLength(language, "utf-8");

            return nLength;
        }

        public override void Save(BinaryWriter stream)
        {
            if (!bSubMessageFlag)
            {
                stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
            }
			XDR.Translator.Serializer.SaveMessage(stream, header);
            XDR.Translator.Serializer.SaveString(stream, storeId, "utf-8");
            XDR.Translator.Serializer.SaveInt(stream, gameNo);
            XDR.Translator.Serializer.SaveString(stream, language, "utf-8");
        }

        public override void Load(BinaryReader stream)
        {
            if (!bSubMessageFlag)
            {
                // read and validate the message id
                Int32 nReadID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
                // A wrong ID throws XDRException, and nothing after it is read.
                if (nReadID != nMsgID)
                    throw new XDR.XDRException("ReqPaymentProductInfo.Load() - Invalid message identifier");
            }
			XDR.Translator.Serializer.LoadMessage(stream, header);
            storeId = XDR.Translator.Serializer.LoadString(stream, "utf-8");
            gameNo = XDR.Translator.Serializer.LoadInt(stream);
            // language is read last, so anything after it in the stream is left for the caller.
            language = XDR.Translator.Serializer.LoadString(stream, "utf-8");
        }

        public override void SetSubMessageFlag(bool bSubMessageFlag) { this.bSubMessageFlag = bSubMessageFlag; }

        private bool bSubMessageFlag;
        public override bool GetSubMessageFlag() { return bSubMessageFlag; }
	}
}
