/*
 * Serializes a request made of a header, the shared payment fields from PaymentReqCommonData, and
 * three strings: data, receipt and deviceIp. The two nested messages go through SaveMessage and
 * LoadMessage, while the strings are written directly with "utf-8". GetLength, Save and Load
 * process these five parts in the same order. Load rejects a stream whose leading ID differs
 * before reading anything else.
 */
using System;
using System.IO;
using System.Net;
using XDR;

namespace norveto 
{
	public sealed class ReqPaymentAddItemByMashup : XDR.IMessage
	{
		// message variables
		public const int nMsgID = 41879162;
		public ReqHeader header = new ReqHeader();
		/// <summary>
		/// ReqCheckPaymentTx and ReqPreparePayment use the same type, so a change to
		/// PaymentReqCommonData's fields changes the wire layout of all three messages.
		/// </summary>
		public PaymentReqCommonData commonData = new PaymentReqCommonData();
		public string data;
		public string receipt;
		public string deviceIp;

		// constructor
        public ReqPaymentAddItemByMashup()
        {
            bSubMessageFlag = false;
		}

        // message methods
        public override int GetID() { return nMsgID; }

        public override String GetName() { return "ReqPaymentAddItemByMashup"; }

        public override int GetLength()
        {
            int nLength = 0;

            if (!bSubMessageFlag)
            {
                nLength += XDR.Translator.Serializer.GetIntLength(nMsgID);
            }
			nLength += XDR.Translator.Serializer.GetMessageLength(header);
			nLength += XDR.Translator.Serializer.GetMessageLength(commonData);
            nLength += XDR.Translator.Serializer.GetStringLength(data, "utf-8");
            nLength += XDR.Translator.Serializer.GetStringLength(receipt, "utf-8");
            nLength += XDR.Translator.Serializer.GetStringLength(deviceIp, "utf-8");

            return nLength;
        }

        public override void Save(BinaryWriter stream)
        {
            if (!bSubMessageFlag)
            {
                stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
            }
			XDR.Translator.Serializer.SaveMessage(stream, header);
			XDR.Translator.Serializer.SaveMessage(stream, commonData);
            // The three strings follow both nested messages, so their bytes start only after
            // commonData's last field, productId.
            XDR.Translator.Serializer.SaveString(stream, data, "utf-8");
            XDR.Translator.Serializer.SaveString(stream, receipt, "utf-8");
            XDR.Translator.Serializer.SaveString(stream, deviceIp, "utf-8");
        }

        public override void Load(BinaryReader stream)
        {
            if (!bSubMessageFlag)
            {
                // read and validate the message id
                Int32 nReadID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
                // Checked before header and commonData are loaded, so a wrong ID leaves both
                // nested objects unchanged.
                if (nReadID != nMsgID)
                    throw new XDR.XDRException("ReqPaymentAddItemByMashup.Load() - Invalid message identifier");
            }
			XDR.Translator.Serializer.LoadMessage(stream, header);
			XDR.Translator.Serializer.LoadMessage(stream, commonData);
            data = XDR.Translator.Serializer.LoadString(stream, "utf-8");
            receipt = XDR.Translator.Serializer.LoadString(stream, "utf-8");
            deviceIp = XDR.Translator.Serializer.LoadString(stream, "utf-8");
        }

        public override void SetSubMessageFlag(bool bSubMessageFlag) { this.bSubMessageFlag = bSubMessageFlag; }

        private bool bSubMessageFlag;
        public override bool GetSubMessageFlag() { return bSubMessageFlag; }
	}
}
