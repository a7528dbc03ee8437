/*
 * Serializes a request with a header followed by paymentStatus, statusCode, txId, requester,
 * deviceIp, logMessage, logData and receipt, in that order. Six of the eight plain fields are
 * strings, statusCode is an int and txId is a long. GetLength, Save and Load each list them
 * identically. Unlike ReqCheckPaymentTx and ReqPaymentAddItemByMashup, this message carries txId
 * directly rather than through PaymentReqCommonData.
 */
using System;
using System.IO;
using System.Net;
using XDR;

namespace norveto 
{
	public sealed class ReqPaymentWriteLog : XDR.IMessage
	{
		// message variables
		public const int nMsgID = 42076202;
		/// <summary>
		/// The initializer creates it, so Save has a header to write and Load fills this instance.
		/// </summary>
		public ReqHeader header = new ReqHeader();
		public string paymentStatus;
		public int statusCode;
		/// <summary>
		/// Travels as a long between statusCode and requester. Load relies on its position, not its
		/// name.
		/// </summary>
		public long txId;
		public string requester;
		public string deviceIp;
		public string logMessage;
		public string logData;
		public string receipt;

		// constructor
        public ReqPaymentWriteLog()
        {
            bSubMessageFlag = false;
		}

        // message methods
        public override int GetID() { return nMsgID; }

        public override String GetName() { return "ReqPaymentWriteLog"; }

        public override int GetLength()
        {
            int nLength = 0;

            if (!bSubMessageFlag)
            {
                nLength += XDR.Translator.Serializer.GetIntLength(nMsgID);
            }
			// Each string's length is requested with the same "utf-8" encoding name that Save and
			// Load pass, which keeps the three methods in agreement.
			nLength += XDR.Translator.Serializer.GetMessageLength(header);
            nLength += XDR.Translator.Serializer.GetStringLength(paymentStatus, "utf-8");
            nLength += XDR.Translator.Serializer.GetIntLength(statusCode);
            nLength += XDR.Translator.Serializer.GetLongLength(txId);
            nLength += XDR.Translator.Serializer.GetStringLength(requester, "utf-8");
            nLength += XDR.Translator.Serializer.GetStringLength(deviceIp, "utf-8");
            nLength += XDR.Translator.Serializer.GetStringLength(logMessage, "utf-8");
            nLength += XDR.Translator.Serializer.GetStringLength(logData, "utf-8");
            nLength += XDR.Translator.Serializer.GetStringLength(receipt, "utf-8");

            return nLength;
        }

        public override void Save(BinaryWriter stream)
        {
            if (!bSubMessageFlag)
            {
                stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
            }
			// The header goes first, then the fields in declaration order. Load reads them back in
			// this same sequence.
			XDR.Translator.Serializer.SaveMessage(stream, header);
            XDR.Translator.Serializer.SaveString(stream, paymentStatus, "utf-8");
            XDR.Translator.Serializer.SaveInt(stream, statusCode);
            XDR.Translator.Serializer.SaveLong(stream, txId);
            XDR.Translator.Serializer.SaveString(stream, requester, "utf-8");
            XDR.Translator.Serializer.SaveString(stream, deviceIp, "utf-8");
            XDR.Translator.Serializer.SaveString(stream, logMessage, "utf-8");
            XDR.Translator.Serializer.SaveString(stream, logData, "utf-8");
            XDR.Translator.Serializer.SaveString(stream, receipt, "utf-8");
        }

        public override void Load(BinaryReader stream)
        {
            if (!bSubMessageFlag)
            {
                // read and validate the message id
                Int32 nReadID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
                // A stream of another message type throws here rather than loading its bytes into
                // these fields.
                if (nReadID != nMsgID)
                    throw new XDR.XDRException("ReqPaymentWriteLog.Load() - Invalid message identifier");
            }
			XDR.Translator.Serializer.LoadMessage(stream, header);
            paymentStatus = XDR.Translator.Serializer.LoadString(stream, "utf-8");
            statusCode = XDR.Translator.Serializer.LoadInt(stream);
            txId = XDR.Translator.Serializer.LoadLong(stream);
            requester = XDR.Translator.Serializer.LoadString(stream, "utf-8");
            deviceIp = XDR.Translator.Serializer.LoadString(stream, "utf-8");
            logMessage = XDR.Translator.Serializer.LoadString(stream, "utf-8");
            logData = XDR.Translator.Serializer.LoadString(stream, "utf-8");
            // receipt is the final field read, and anything after it stays unread in the stream.
            receipt = XDR.Translator.Serializer.LoadString(stream, "utf-8");
        }

        public override void SetSubMessageFlag(bool bSubMessageFlag) { this.bSubMessageFlag = bSubMessageFlag; }

        private bool bSubMessageFlag;
        public override bool GetSubMessageFlag() { return bSubMessageFlag; }
	}
}
