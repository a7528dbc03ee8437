/*
 * Serializes the largest request in this set. It holds a header, the shared PaymentReqCommonData
 * fields, then receiverMemberNo, data, requestTime, countryCode, marketCode, operatorCode,
 * gameClientVersion, deviceIp, isPurchaseLimit and one final string. Longs, strings and one
 * boolean are mixed, so each field's Long, String or Boolean serializer call must match its type
 * in GetLength, Save and Load alike. The three methods list the parts in the same order after the
 * optional message ID, and Load checks that ID before touching any field.
 */
using System;
using System.IO;
using System.Net;
using XDR;

namespace norveto 
{
	public sealed class ReqPreparePayment : XDR.IMessage
	{
		// message variables
		public const int nMsgID = 64488250;
		public ReqHeader header = new ReqHeader();
		/// <summary>
		/// Nested before every plain field, so changes to PaymentReqCommonData shift where
		/// receiverMemberNo and the fields after it begin in the stream.
		/// </summary>
		public PaymentReqCommonData commonData = new PaymentReqCommonData();
		public long receiverMemberNo;
		public string data;
		public long requestTime;
		public string countryCode;
		public string marketCode;
		public string operatorCode;
		public string gameClientVersion;
		public string deviceIp;
		/// <summary>
		/// The only boolean in the message. The Boolean serializer calls handle it, and it sits
		/// between deviceIp and the final string.
		/// </summary>
		public bool isPurchaseLimit;
		public string hangameId;

		// constructor
        public ReqPreparePayment()
        {
            bSubMessageFlag = false;
		}

        // message methods
        public override int GetID() { return nMsgID; }

        public override String GetName() { return "ReqPreparePayment"; }

        public override int GetLength()
        {
            int nLength = 0;

            if (!bSubMessageFlag)
            {
                nLength += XDR.Translator.Serializer.GetIntLength(nMsgID);
            }
			nLength += XDR.Translator.Serializer.GetMessageLength(header);
			// Sizes are summed in the order Save writes them: header, commonData, then the ten
			// plain fields.
			nLength += XDR.Translator.Serializer.GetMessageLength(commonData);
            nLength += XDR.Translator.Serializer.GetLongLength(receiverMemberNo);
            nLength += XDR.Translator.Serializer.GetStringLength(data, "utf-8");
            nLength += XDR.Translator.Serializer.GetLongLength(requestTime);
            nLength += XDR.Translator.Serializer.GetStringLength(countryCode, "utf-8");
            nLength += XDR.Translator.Serializer.GetStringLength(marketCode, "utf-8");
            nLength += XDR.Translator.Serializer.GetStringLength(operatorCode, "utf-8");
            nLength += XDR.Translator.Serializer.GetStringLength(gameClientVersion, "utf-8");
            nLength += XDR.Translator.Serializer.GetStringLength(deviceIp, "utf-8");
            // The boolean's size comes from GetBooleanLength, the counterpart of the SaveBoolean
            // call at the same position in Save.
            nLength += XDR.Translator.Serializer.GetBooleanLength(isPurchaseLimit);
            nLength += XDR.Translator.Serializer.GetStringLength(hangameId, "utf-8");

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
            XDR.Translator.Serializer.SaveLong(stream, receiverMemberNo);
            XDR.Translator.Serializer.SaveString(stream, data, "utf-8");
            // requestTime is a long written between data and countryCode, sent exactly as set with
            // no conversion here.
            XDR.Translator.Serializer.SaveLong(stream, requestTime);
            XDR.Translator.Serializer.SaveString(stream, countryCode, "utf-8");
            XDR.Translator.Serializer.SaveString(stream, marketCode, "utf-8");
            XDR.Translator.Serializer.SaveString(stream, operatorCode, "utf-8");
            XDR.Translator.Serializer.SaveString(stream, gameClientVersion, "utf-8");
            XDR.Translator.Serializer.SaveString(stream, deviceIp, "utf-8");
            XDR.Translator.Serializer.SaveBoolean(stream, isPurchaseLimit);
            XDR.Translator.Serializer.SaveString(stream, hangameId, "utf-8");
        }

        public override void Load(BinaryReader stream)
        {
            if (!bSubMessageFlag)
            {
                // read and validate the message id
                Int32 nReadID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
                // On a wrong ID nothing is read, so header, commonData and all ten plain fields
                // keep their values.
                if (nReadID != nMsgID)
                    throw new XDR.XDRException("ReqPreparePayment.Load() - Invalid message identifier");
            }
			XDR.Translator.Serializer.LoadMessage(stream, header);
			XDR.Translator.Serializer.LoadMessage(stream, commonData);
            receiverMemberNo = XDR.Translator.Serializer.LoadLong(stream);
            data = XDR.Translator.Serializer.LoadString(stream, "utf-8");
            requestTime = XDR.Translator.Serializer.LoadLong(stream);
            countryCode = XDR.Translator.Serializer.LoadString(stream, "utf-8");
            marketCode = XDR.Translator.Serializer.LoadString(stream, "utf-8");
            operatorCode = XDR.Translator.Serializer.LoadString(stream, "utf-8");
            gameClientVersion = XDR.Translator.Serializer.LoadString(stream, "utf-8");
            deviceIp = XDR.Translator.Serializer.LoadString(stream, "utf-8");
            // Read after deviceIp and before the final string, mirroring where SaveBoolean writes
            // it in Save.
            isPurchaseLimit = XDR.Translator.Serializer.LoadBoolean(stream);
            hangameId = XDR.Translator.Serializer.LoadString(stream, "utf-8");
        }

        public override void SetSubMessageFlag(bool bSubMessageFlag) { this.bSubMessageFlag = bSubMessageFlag; }

        private bool bSubMessageFlag;
        public override bool GetSubMessageFlag() { return bSubMessageFlag; }
	}
}
