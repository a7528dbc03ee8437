/*
 * Holds the payment fields that several requests share and converts them to bytes and back through
 * the XDR serializer. GetLength, Save and Load each handle txId, memberNo, storeId, gameNo and
 * productId in that order. The message ID comes first unless the sub-message flag is set. The
 * stream carries no field names, so adding, removing or reordering a field means changing all
 * three methods together, or Load will read bytes that belong to another field.
 */
using System;
using System.IO;
using System.Net;
using XDR;

namespace norveto 
{
	public sealed class PaymentReqCommonData : XDR.IMessage
	{
		// message variables
		public const int nMsgID = 8489674;
		public long txId;
		public long memberNo;
		public string storeId;
		public int gameNo;
		public string productId;

		// constructor
        public PaymentReqCommonData()
        {
            // Starts as a standalone message, so the ID is counted, written and checked until
            // SetSubMessageFlag(true) switches that off.
            bSubMessageFlag = false;
		}

        // message methods
        public override int GetID() { return nMsgID; }

        public override String GetName() { return "PaymentReqCommonData"; }

        public override int GetLength()
        {
            int nLength = 0;

            if (!bSubMessageFlag)
            {
                nLength += XDR.Translator.Serializer.GetIntLength(nMsgID);
            }
            nLength += XDR.Translator.Serializer.GetLongLength(txId);
            nLength += XDR.Translator.Serializer.GetLongLength(memberNo);
            nLength += XDR.Translator.Serializer.GetStringLength(storeId, "utf-8");
            nLength += XDR.Translator.Serializer.GetIntLength(gameNo);
            nLength += XDR.Translator.Serializer.GetStringLength(productId, "utf-8");

            return nLength;
        }

        public override void Save(BinaryWriter stream)
        {
            if (!bSubMessageFlag)
            {
                // HostToNetworkOrder writes the ID in big-endian order, so an ID of 0x01020304
                // goes out as bytes 01 02 03 04 on any host.
                stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
            }
            XDR.Translator.Serializer.SaveLong(stream, txId);
            XDR.Translator.Serializer.SaveLong(stream, memberNo);
            XDR.Translator.Serializer.SaveString(stream, storeId, "utf-8");
            XDR.Translator.Serializer.SaveInt(stream, gameNo);
            XDR.Translator.Serializer.SaveString(stream, productId, "utf-8");
        }

        public override void Load(BinaryReader stream)
        {
            if (!bSubMessageFlag)
            {
                // read and validate the message id
                Int32 nReadID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
                // A stream that starts with another message's ID throws here, before any field is
                // overwritten.
                if (nReadID != nMsgID)
                    throw new XDR.XDRException("PaymentReqCommonData.Load() - Invalid message identifier");
            }
            txId = XDR.Translator.Serializer.LoadLong(stream);
            memberNo = XDR.Translator.Serializer.LoadLong(stream);
            storeId = XDR.Translator.Serializer.LoadString(stream, "utf-8");
            gameNo = XDR.Translator.Serializer.LoadInt(stream);
            productId = XDR.Translator.Serializer.LoadString(stream, "utf-8");
        }

        public override void SetSubMessageFlag(bool bSubMessageFlag) { this.bSubMessageFlag = bSubMessageFlag; }

        /// <summary>
        /// GetLength, Save and Load all read this flag. Changing it between Save and Load shifts
        /// every following field by the four bytes of the ID.
        /// </summary>
        private bool bSubMessageFlag;
        public override bool GetSubMessageFlag() { return bSubMessageFlag; }
	}
}
