/*
 * Converts an item-delivery push request to and from a binary stream. GetLength, Save and Load
 * each walk the same fields in the same order: the optional message ID, the header, then gameNo
 * through remark. Changing any one field means changing all three methods the same way. The
 * sub-message flag decides whether the leading 4-byte ID is counted, written and checked.
 */
using System.IO;
using System.Net;

using XDR;
using XDR.Translator;

namespace norveto
{
	public sealed class ReqSendServerPushItemDelivery : IMessage
	{
		// Message ID.
		new public const int nMsgID = 144946874;
		/// <summary>
		/// When true, the ID is left out of GetLength, Save and Load, so the writer and the reader
		/// must set the same value or every later field is read at the wrong offset.
		/// </summary>
		private bool bSubMessageFlag;

		// Header.
		public ReqHeader header = new ReqHeader();

		// Message fields.
		public int gameNo;
		public long senderMemberNo;
		public long receiverMemberNo;
		public long itemGiveDetailSequence;
		public string itemId;
		public int quantity;
		public int requestReasonCode;
		public string remark;

		// Class constructor.
		public ReqSendServerPushItemDelivery()
		{
			// Clear data.
			bSubMessageFlag = false;
		}

		// Get message ID.
		public override int GetID()
		{
			return nMsgID;
		}

		// Get message name.
		public override string GetName()
		{
			return "ReqSendServerPushItemDelivery";
		}

		// Get message length (in bytes).
		public override int GetLength()
		{
			// Inititalize.
			int nLength = 0;

			// Get ID length.
			if (!bSubMessageFlag)
				nLength += Serializer.GetIntLength(nMsgID);

			// Get header length.
			nLength += Serializer.GetMessageLength(header);

			// Get field lengths.
			nLength += Serializer.GetIntLength(gameNo);
			// Sums the same fields with the same types that Save writes, so the total matches the
			// bytes Save produces.
			nLength += Serializer.GetLongLength(senderMemberNo);
			nLength += Serializer.GetLongLength(receiverMemberNo);
			nLength += Serializer.GetLongLength(itemGiveDetailSequence);
			nLength += Serializer.GetStringLength(itemId, "utf-8");
			nLength += Serializer.GetIntLength(quantity);
			nLength += Serializer.GetIntLength(requestReasonCode);
			nLength += Serializer.GetStringLength(remark, "utf-8");

			// Return result.
			return nLength;
		}

		// Save data to stream.
		public override void Save(BinaryWriter stream)
		{
			// Save message ID.
			if (!bSubMessageFlag)
				stream.Write(IPAddress.HostToNetworkOrder(nMsgID));

			// Save header.
			Serializer.SaveMessage(stream, header);

			// Save fields.
			Serializer.SaveInt(stream, gameNo);
			// This order is the wire layout; Load reads in exactly this sequence.
			Serializer.SaveLong(stream, senderMemberNo);
			Serializer.SaveLong(stream, receiverMemberNo);
			Serializer.SaveLong(stream, itemGiveDetailSequence);
			Serializer.SaveString(stream, itemId, "utf-8");
			Serializer.SaveInt(stream, quantity);
			Serializer.SaveInt(stream, requestReasonCode);
			Serializer.SaveString(stream, remark, "utf-8");
		}

		// Load data from stream.
		public override void Load(BinaryReader stream)
		{
			// Load message header.
			if (!bSubMessageFlag)
			{
				// The ID is stored big-endian by Save, so it is converted back to host order
				// before the comparison.
				int nMsgId = IPAddress.NetworkToHostOrder(stream.ReadInt32());
				// A different ID means the stream holds another message type; throwing here stops
				// Load before it reads the header or fields.
				if (nMsgId != nMsgID)
					throw new XDRException("ReqSendServerPushItemDelivery.Load() - Invalid message identifier");
			}

			// Load header.
			Serializer.LoadMessage(stream, header);

			// Load fields.
			gameNo = Serializer.LoadInt(stream);
			senderMemberNo = Serializer.LoadLong(stream);
			receiverMemberNo = Serializer.LoadLong(stream);
			itemGiveDetailSequence = Serializer.LoadLong(stream);
			itemId = Serializer.LoadString(stream, "utf-8");
			quantity = Serializer.LoadInt(stream);
			requestReasonCode = Serializer.LoadInt(stream);
			remark = Serializer.LoadString(stream, "utf-8");
		}

		// Set submessage flag.
		public override void SetSubMessageFlag(bool bSubMessageFlag)
		{
			this.bSubMessageFlag = bSubMessageFlag;
		}

		// Get submessage flag.
		public override bool GetSubMessageFlag()
		{
			return bSubMessageFlag;
		}
	}
}
