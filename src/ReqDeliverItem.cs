/*
 * Carries an item-delivery request as a binary message made of an ID, a header and twelve fields.
 * GetLength, Save and Load walk the same sequence in the same order, so the byte count GetLength
 * predicts matches what Save writes and Load reads back. The sub-message flag is the only state
 * they share: it decides whether the four-byte ID leads the message, so the writing and reading
 * sides must hold the same value.
 */
using System.IO;
using System.Net;

using XDR;
using XDR.Translator;

namespace norveto
{
	public sealed class ReqDeliverItem : IMessage
	{
		// Message ID.
		new public const int nMsgID = 65553018;
		/// <summary>
		/// When true, the message ID is left out of the length, the written bytes and the read; the
		/// constructor starts it false, so a message carries its ID unless SetSubMessageFlag(true)
		/// is called.
		/// </summary>
		private bool bSubMessageFlag;

		// Header.
		public ReqHeader header = new ReqHeader();

		// Message fields.
		public long memberNo;
		/// <summary>
		/// The declaration order here matches the wire order used below, and adding, removing or
		/// reordering a field means changing GetLength, Save and Load together.
		/// </summary>
		public long sentMemberNo;
		public int gameNo;
		public string itemId;
		public string itemName;
		public int quantity;
		public string duplicateUseCode;
		public string requestKey;
		public string requestReasonCode;
		public string requestReasonDetail;
		public string requestIp;
		public string managerEmployeeNumber;

		// Class constructor.
		public ReqDeliverItem()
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
			return "ReqDeliverItem";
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
			nLength += Serializer.GetLongLength(memberNo);
			// Each term mirrors one Serializer call in Save. Strings are measured as UTF-8, the
			// encoding Save uses, so a non-ASCII string counts more bytes than characters.
			nLength += Serializer.GetLongLength(sentMemberNo);
			nLength += Serializer.GetIntLength(gameNo);
			nLength += Serializer.GetStringLength(itemId, "utf-8");
			nLength += Serializer.GetStringLength(itemName, "utf-8");
			nLength += Serializer.GetIntLength(quantity);
			nLength += Serializer.GetStringLength(duplicateUseCode, "utf-8");
			nLength += Serializer.GetStringLength(requestKey, "utf-8");
			nLength += Serializer.GetStringLength(requestReasonCode, "utf-8");
			nLength += Serializer.GetStringLength(requestReasonDetail, "utf-8");
			nLength += Serializer.GetStringLength(requestIp, "utf-8");
			nLength += Serializer.GetStringLength(managerEmployeeNumber, "utf-8");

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
			Serializer.SaveLong(stream, memberNo);
			// The header goes out before any field, so a reader must consume it with LoadMessage
			// before reading memberNo.
			Serializer.SaveLong(stream, sentMemberNo);
			Serializer.SaveInt(stream, gameNo);
			Serializer.SaveString(stream, itemId, "utf-8");
			Serializer.SaveString(stream, itemName, "utf-8");
			Serializer.SaveInt(stream, quantity);
			Serializer.SaveString(stream, duplicateUseCode, "utf-8");
			Serializer.SaveString(stream, requestKey, "utf-8");
			Serializer.SaveString(stream, requestReasonCode, "utf-8");
			Serializer.SaveString(stream, requestReasonDetail, "utf-8");
			Serializer.SaveString(stream, requestIp, "utf-8");
			Serializer.SaveString(stream, managerEmployeeNumber, "utf-8");
		}

		// Load data from stream.
		public override void Load(BinaryReader stream)
		{
			// Load message header.
			if (!bSubMessageFlag)
			{
				// HostToNetworkOrder in Save put the ID on the wire in big-endian order, and
				// NetworkToHostOrder turns it back, so both sides agree on any host.
				int nMsgId = IPAddress.NetworkToHostOrder(stream.ReadInt32());
				// A mismatch throws before the header or any field is read, although the four ID
				// bytes have already been consumed from the stream.
				if (nMsgId != nMsgID)
					throw new XDRException("ReqDeliverItem.Load() - Invalid message identifier");
			}

			// Load header.
			Serializer.LoadMessage(stream, header);

			// Load fields.
			memberNo = Serializer.LoadLong(stream);
			// Fields are overwritten one by one, so if a read fails partway the earlier fields
			// hold new values and the later ones keep old values.
			sentMemberNo = Serializer.LoadLong(stream);
			gameNo = Serializer.LoadInt(stream);
			itemId = Serializer.LoadString(stream, "utf-8");
			itemName = Serializer.LoadString(stream, "utf-8");
			quantity = Serializer.LoadInt(stream);
			duplicateUseCode = Serializer.LoadString(stream, "utf-8");
			requestKey = Serializer.LoadString(stream, "utf-8");
			requestReasonCode = Serializer.LoadString(stream, "utf-8");
			requestReasonDetail = Serializer.LoadString(stream, "utf-8");
			requestIp = Serializer.LoadString(stream, "utf-8");
			managerEmployeeNumber = Serializer.LoadString(stream, "utf-8");
		}

		// Set submessage flag.
		public override void SetSubMessageFlag(bool bSubMessageFlag)
		{
			// Must be set before GetLength, Save or Load to take effect, because each checks it on
			// entry.
			this.bSubMessageFlag = bSubMessageFlag;
		}

		// Get submessage flag.
		public override bool GetSubMessageFlag()
		{
			return bSubMessageFlag;
		}
	}
}
