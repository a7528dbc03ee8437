/*
 * Carries the outcome of a delivery: transaction and member numbers, game and event numbers,
 * status text and code, a time value, five per-item lists, a receipt and a JSON result. GetLength
 * sums each field's encoded size, Save writes the fields, and Load reads them back in the
 * identical order. Scalars and strings go through Translator.Serializer, while each list is
 * preceded by a raw big-endian element count. Adding, removing or reordering a field means
 * changing all three methods together, or every later field will be misread.
 */
namespace norveto
{
	using norveto;
	using System;
	using System.Collections.Generic;
	using System.IO;
	using System.Net;
	using XDR;
	
	// message ID -> 5277354
	public sealed class DeliveryResponse : IMessage
	{
		/// <summary>
		/// Load throws when the leading int differs from this tag. With the flag off, a
		/// DeliveryResponse2 stream is therefore rejected here instead of being misread.
		/// </summary>
		public const int nMsgID = 5277354;
		private bool bSubMessageFlag = false;

		public long deliveryTxId = 0L;
		public long memberNo = 0L;
		public int gameNo = 0;
		public string requester;
		public int eventNo = 0;
		public string deliveryStatus;
		public int code = 0;
		public long currentTime = 0L;
		public string message;
		/// <summary>
		/// The five item lists are written with separate counts, and nothing here makes them the
		/// same length, so code that pairs them by index must not assume equal sizes. They are
		/// public fields, and assigning null to one makes GetLength and Save throw on Count or
		/// foreach.
		/// </summary>
		public List<long> itemDeliverySequences = new List<long>();
		public List<string> itemIds = new List<string>();
		public List<int> itemQuantities = new List<int>();
		public List<string> itemGiveReasonCodes = new List<string>();
		public List<string> itemGiveReasonKeys = new List<string>();
		public string deliveryReceipt;
		public string compactJsonResult;

		public DeliveryResponse() : base()
		{
			this.bSubMessageFlag = false;
		}

		public override int GetID() 
		{
			return nMsgID;
		}
		public override string GetName() 
		{
			return "DeliveryResponse";
		}

		public override int GetLength() 
		{
			int length = 0;
			if (!this.bSubMessageFlag)
			{
				length += Translator.Serializer.GetIntLength(nMsgID);
			}			
			length += Translator.Serializer.GetLongLength(deliveryTxId);
			length += Translator.Serializer.GetLongLength(memberNo);
			length += Translator.Serializer.GetIntLength(gameNo);
			length += Translator.Serializer.GetStringLength(requester, "utf-8");
			length += Translator.Serializer.GetIntLength(eventNo);
			length += Translator.Serializer.GetStringLength(deliveryStatus, "utf-8");
			length += Translator.Serializer.GetIntLength(code);
			length += Translator.Serializer.GetLongLength(currentTime);
			length += Translator.Serializer.GetStringLength(message, "utf-8");
			// This 4 stands for the int count that Save writes before the list. For example, two
			// item sequences add 4 plus two long lengths, and an empty list adds just 4.
			length += 4;
			foreach (long item in itemDeliverySequences) {
				length += Translator.Serializer.GetLongLength(item);
			}
			length += 4;
			foreach (string item in itemIds) {
				length += Translator.Serializer.GetStringLength(item, "utf-8");
			}
			length += 4;
			foreach (int item in itemQuantities) {
				length += Translator.Serializer.GetIntLength(item);
			}
			length += 4;
			foreach (string item in itemGiveReasonCodes) {
				length += Translator.Serializer.GetStringLength(item, "utf-8");
			}
			length += 4;
			foreach (string item in itemGiveReasonKeys) {
				length += Translator.Serializer.GetStringLength(item, "utf-8");
			}
			length += Translator.Serializer.GetStringLength(deliveryReceipt, "utf-8");
			length += Translator.Serializer.GetStringLength(compactJsonResult, "utf-8");
			return length;
		}
				
		public override void Save(BinaryWriter stream) 
		{
			if (!this.bSubMessageFlag)
			{	
				// Write message id
				stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
			}			
			XDR.Translator.Serializer.SaveLong(stream, deliveryTxId);

			XDR.Translator.Serializer.SaveLong(stream, memberNo);

			XDR.Translator.Serializer.SaveInt(stream, gameNo);

			XDR.Translator.Serializer.SaveString(stream, requester, "utf-8");

			XDR.Translator.Serializer.SaveInt(stream, eventNo);

			XDR.Translator.Serializer.SaveString(stream, deliveryStatus, "utf-8");

			XDR.Translator.Serializer.SaveInt(stream, code);

			XDR.Translator.Serializer.SaveLong(stream, currentTime);

			XDR.Translator.Serializer.SaveString(stream, message, "utf-8");
			// The count goes through BinaryWriter.Write(int) as four big-endian bytes, not through
			// the serializer, which is why GetLength adds a literal 4 for each list.
			stream.Write(IPAddress.HostToNetworkOrder(itemDeliverySequences.Count));
			foreach (long item in itemDeliverySequences) {
				XDR.Translator.Serializer.SaveLong(stream, item);
			}
			stream.Write(IPAddress.HostToNetworkOrder(itemIds.Count));
			foreach (string item in itemIds) {
				XDR.Translator.Serializer.SaveString(stream, item, "utf-8");
			}
			stream.Write(IPAddress.HostToNetworkOrder(itemQuantities.Count));
			foreach (int item in itemQuantities) {
				XDR.Translator.Serializer.SaveInt(stream, item);
			}
			stream.Write(IPAddress.HostToNetworkOrder(itemGiveReasonCodes.Count));
			foreach (string item in itemGiveReasonCodes) {
				XDR.Translator.Serializer.SaveString(stream, item, "utf-8");
			}
			stream.Write(IPAddress.HostToNetworkOrder(itemGiveReasonKeys.Count));
			foreach (string item in itemGiveReasonKeys) {
				XDR.Translator.Serializer.SaveString(stream, item, "utf-8");
			}
			XDR.Translator.Serializer.SaveString(stream, deliveryReceipt, "utf-8");

			XDR.Translator.Serializer.SaveString(stream, compactJsonResult, "utf-8");

		}
				
		public override void Load(BinaryReader stream) 
		{
			if (!(this.bSubMessageFlag)) { 
				// Message ID 
				int nTempMsgID = IPAddress.NetworkToHostOrder(stream.ReadInt32()); 
				if (nTempMsgID != nMsgID) 
				{ 
					throw new XDRException("DeliveryResponse.Load() - Invalid message identifier"); 
				} 
			} 
			// There are no field tags, so each value is taken purely by position; reading one
			// field out of order shifts every field after it.
			deliveryTxId = XDR.Translator.Serializer.LoadLong(stream);
			memberNo = XDR.Translator.Serializer.LoadLong(stream);
			gameNo = XDR.Translator.Serializer.LoadInt(stream);
			requester = XDR.Translator.Serializer.LoadString(stream, "utf-8");
			eventNo = XDR.Translator.Serializer.LoadInt(stream);
			deliveryStatus = XDR.Translator.Serializer.LoadString(stream, "utf-8");
			code = XDR.Translator.Serializer.LoadInt(stream);
			currentTime = XDR.Translator.Serializer.LoadLong(stream);
			message = XDR.Translator.Serializer.LoadString(stream, "utf-8");
			// Clearing first lets one instance be reused for several loads without appending to
			// the lists from an earlier load.
			itemDeliverySequences.Clear();
			// A zero or negative count runs the loop zero times and leaves the list empty. If the
			// stream ends early, the fields already assigned keep their new values, because
			// nothing is rolled back.
			int sequenceCount = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			for (int it = 0; it < sequenceCount; it++) {
				long value;
				value = XDR.Translator.Serializer.LoadLong(stream);
				itemDeliverySequences.Add(value);
			}
			itemIds.Clear();
			int idCount = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			for (int it = 0; it < idCount; it++) {
				string value;
				value = XDR.Translator.Serializer.LoadString(stream, "utf-8");
				itemIds.Add(value);
			}
			itemQuantities.Clear();
			int quantityCount = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			for (int it = 0; it < quantityCount; it++) {
				int value;
				value = XDR.Translator.Serializer.LoadInt(stream);
				itemQuantities.Add(value);
			}
			itemGiveReasonCodes.Clear();
			int reasonCodeCount = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			for (int it = 0; it < reasonCodeCount; it++) {
				string value;
				value = XDR.Translator.Serializer.LoadString(stream, "utf-8");
				itemGiveReasonCodes.Add(value);
			}
			itemGiveReasonKeys.Clear();
			int reasonKeyCount = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			for (int it = 0; it < reasonKeyCount; it++) {
				string value;
				value = XDR.Translator.Serializer.LoadString(stream, "utf-8");
				itemGiveReasonKeys.Add(value);
			}
			// These two strings come after all five lists on the wire, so they are read only once
			// every list count and element has been consumed.
			deliveryReceipt = XDR.Translator.Serializer.LoadString(stream, "utf-8");
			compactJsonResult = XDR.Translator.Serializer.LoadString(stream, "utf-8");
		}
		
		public override void SetSubMessageFlag(bool bSubMessageFlag)
		{
			this.bSubMessageFlag = bSubMessageFlag;
		}
		public override bool GetSubMessageFlag()
		{
			return this.bSubMessageFlag;
		}				
	}
}
