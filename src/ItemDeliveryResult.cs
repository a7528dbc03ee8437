/*
 * Serializes an item-delivery result made of scalar fields, UTF-8 strings and three lists, after a
 * big-endian message ID that sub-messages omit. Each list is written as an element count in
 * network byte order followed by the elements, and Load reads the count first to know how many to
 * take. GetLength, Save and Load visit the fields in one order and must be edited together to keep
 * the layout and length in step.
 */
using System;
using System.IO;
using System.Net;
using System.Collections.Generic;
using XDR;
using XDR.Translator;
namespace norveto
{
	/// <summary>
	/// ItemDeliveryResult message
	/// </summary>
	public sealed class ItemDeliveryResult : IMessage
	{
		public const int nMsgID = 261262858;

		private bool bSubMessageFlag;
		public int result;
		public long memberNo;
		public int gameNo;
		/// <summary>
		/// The lists start empty rather than null, so Save and GetLength can iterate them and Load
		/// can clear them without a null check.
		/// </summary>
		public List<long> itemGiveDetailSequences = new List<long>();
		public List<string> itemIdList = new List<string>();
		public string errorKey;
		public string errorMessage;
		public int successItemCount;
		public int restItemCount;
		public string itemGiveMethod;
		public string requestReasonCode;
		public List<string> requestKeyList = new List<string>();

		public ItemDeliveryResult()
		{
			bSubMessageFlag = false;
		}

		public override int GetID() { return nMsgID; }

		public override string GetName()
		{
			return "ItemDeliveryResult";
		}

		public override int GetLength()
		{
			int nLength = 0;

			if (!bSubMessageFlag) nLength += Serializer.GetIntLength(nMsgID);

			nLength += Serializer.GetIntLength(result);
			nLength += Serializer.GetLongLength(memberNo);
			nLength += Serializer.GetIntLength(gameNo);
			// Counts the four-byte element count Save writes before itemGiveDetailSequences; for
			// two sequences the list adds 4 plus twice GetLongLength.
			nLength += sizeof(int);
			foreach (long item in itemGiveDetailSequences) nLength += Serializer.GetLongLength(item);
			nLength += sizeof(int);
			foreach (string item in itemIdList) nLength += Serializer.GetStringLength(item, "utf-8");
			nLength += Serializer.GetStringLength(errorKey, "utf-8");
			nLength += Serializer.GetStringLength(errorMessage, "utf-8");
			nLength += Serializer.GetIntLength(successItemCount);
			nLength += Serializer.GetIntLength(restItemCount);
			nLength += Serializer.GetStringLength(itemGiveMethod, "utf-8");
			nLength += Serializer.GetStringLength(requestReasonCode, "utf-8");
			nLength += sizeof(int);
			foreach (string item in requestKeyList) nLength += Serializer.GetStringLength(item, "utf-8");

			return nLength;
		}

		public override void Save(BinaryWriter stream)
		{
			if (!bSubMessageFlag) stream.Write(IPAddress.HostToNetworkOrder(nMsgID));

			Serializer.SaveInt(stream, result);
			Serializer.SaveLong(stream, memberNo);
			Serializer.SaveInt(stream, gameNo);
			// The count is written directly as a network-order int, not through Serializer, and
			// Load reads it back the same way.
			stream.Write(IPAddress.HostToNetworkOrder(itemGiveDetailSequences.Count));
			foreach (long item in itemGiveDetailSequences) Serializer.SaveLong(stream, item);
			stream.Write(IPAddress.HostToNetworkOrder(itemIdList.Count));
			foreach (string item in itemIdList) Serializer.SaveString(stream, item, "utf-8");
			Serializer.SaveString(stream, errorKey, "utf-8");
			Serializer.SaveString(stream, errorMessage, "utf-8");
			Serializer.SaveInt(stream, successItemCount);
			Serializer.SaveInt(stream, restItemCount);
			Serializer.SaveString(stream, itemGiveMethod, "utf-8");
			Serializer.SaveString(stream, requestReasonCode, "utf-8");
			stream.Write(IPAddress.HostToNetworkOrder(requestKeyList.Count));
			foreach (string item in requestKeyList) Serializer.SaveString(stream, item, "utf-8");
		}

		public override void Load(BinaryReader stream)
		{
			if (!bSubMessageFlag)
			{
				int nID = IPAddress.NetworkToHostOrder(stream.ReadInt32());

				if (nID != nMsgID)
				{
					throw (new XDRException("ItemDeliveryResult.Load() - Invalid message identifier"));
				}
			}

			result = Serializer.LoadInt(stream);
			memberNo = Serializer.LoadLong(stream);
			gameNo = Serializer.LoadInt(stream);
			// Clearing first makes a reused instance hold only the loaded items instead of
			// appending to earlier contents.
			itemGiveDetailSequences.Clear();
			int nItemGiveDetailSequencesSize = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			// A count of zero or below skips the loop and leaves the list empty.
			for (int i = 0; i < nItemGiveDetailSequencesSize; ++i)
			{
				long item = Serializer.LoadLong(stream);
				itemGiveDetailSequences.Add(item);
			}
			itemIdList.Clear();
			// Example: if Save wrote itemIdList ["a", "bc"], the count read here is 2 and the loop
			// reads two strings.
			int nItemIdListSize = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			for (int i = 0; i < nItemIdListSize; ++i)
			{
				string item = Serializer.LoadString(stream, "utf-8");
				itemIdList.Add(item);
			}
			errorKey = Serializer.LoadString(stream, "utf-8");
			errorMessage = Serializer.LoadString(stream, "utf-8");
			successItemCount = Serializer.LoadInt(stream);
			restItemCount = Serializer.LoadInt(stream);
			itemGiveMethod = Serializer.LoadString(stream, "utf-8");
			// requestReasonCode is a string here, read in the same place Save wrote it, between
			// itemGiveMethod and requestKeyList.
			requestReasonCode = Serializer.LoadString(stream, "utf-8");
			requestKeyList.Clear();
			// requestKeyList is the final field, so its elements end this message's data.
			int nRequestKeyListSize = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			for (int i = 0; i < nRequestKeyListSize; ++i)
			{
				string item = Serializer.LoadString(stream, "utf-8");
				requestKeyList.Add(item);
			}
		}

		public override void SetSubMessageFlag(bool bSubMessageFlag)
		{
			this.bSubMessageFlag = bSubMessageFlag;
		}

		public override bool GetSubMessageFlag()
		{
			return bSubMessageFlag;
		}

	}
}
