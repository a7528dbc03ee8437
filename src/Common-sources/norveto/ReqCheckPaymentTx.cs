/*
 * Bundles a request header and the shared payment fields into one message. Both are serialized as
 * nested messages after this message's own ID. GetLength, Save and Load handle header before
 * commonData, and that order must match in all three for the bytes to round-trip.
 */
using System;
using System.IO;
using System.Net;
using XDR;

namespace norveto 
{
	public sealed class ReqCheckPaymentTx : XDR.IMessage
	{
		// message variables
		public const int nMsgID = 92558922;
		/// <summary>
		/// The initializer creates it, so the nested message is not null on first use. Load passes
		/// this same instance to the serializer rather than assigning a new one.
		/// </summary>
		public ReqHeader header = new ReqHeader();
		public PaymentReqCommonData commonData = new PaymentReqCommonData();

		// constructor
        public ReqCheckPaymentTx()
        {
            bSubMessageFlag = false;
		}

        // message methods
        public override int GetID() { return nMsgID; }

        public override String GetName() { return "ReqCheckPaymentTx"; }

        public override int GetLength()
        {
            int nLength = 0;

            if (!bSubMessageFlag)
            {
                nLength += XDR.Translator.Serializer.GetIntLength(nMsgID);
            }
			nLength += XDR.Translator.Serializer.GetMessageLength(header);
			nLength += XDR.Translator.Serializer.GetMessageLength(commonData);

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
        }

        public override void Load(BinaryReader stream)
        {
            if (!bSubMessageFlag)
            {
                // read and validate the message id
                Int32 nReadID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
                // On a mismatch the exception leaves header and commonData untouched, since
                // neither has been read yet.
                if (nReadID != nMsgID)
                    throw new XDR.XDRException("ReqCheckPaymentTx.Load() - Invalid message identifier");
            }
			XDR.Translator.Serializer.LoadMessage(stream, header);
			XDR.Translator.Serializer.LoadMessage(stream, commonData);
        }

        public override void SetSubMessageFlag(bool bSubMessageFlag) { this.bSubMessageFlag = bSubMessageFlag; }

        private bool bSubMessageFlag;
        public override bool GetSubMessageFlag() { return bSubMessageFlag; }
	}
}
