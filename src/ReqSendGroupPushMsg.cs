/*
 * Carries a group push request: two integers, a message string, a list of member numbers and a
 * string-to-string parameter map, after an optional ID and a header. The list and map are written
 * as a big-endian four-byte count followed by their items, and GetLength adds four bytes for each
 * count plus the UTF-8 size of every item. Load clears both collections and refills them from the
 * counts it reads. The sub-message flag, shared by all three methods, decides whether the ID comes
 * first.
 */
using System;
using System.IO;
using System.Net;
using System.Collections.Generic;

using XDR;
using XDR.Translator;

namespace norveto
{
	public sealed class ReqSendGroupPushMsg : IMessage
	{
		// Message ID.
		new public const int nMsgID = 27860970;
		private bool bSubMessageFlag;

		// Header.
		public ReqHeader header = new ReqHeader();

		// Message fields.
		public int gameNo;
		public int osNo;
		public string pushMessage;
		/// <summary>
		/// Initialised here so Save and GetLength can iterate it without a null check; each entry
		/// is written as one UTF-8 string.
		/// </summary>
		public List<string> memberNoList = new List<string>();
		/// <summary>
		/// Written pair by pair in the dictionary's enumeration order, each key followed by its
		/// value.
		/// </summary>
		public Dictionary<string, string> param = new Dictionary<string, string>();

		// Class constructor.
		public ReqSendGroupPushMsg()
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
			return "ReqSendGroupPushMsg";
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
			nLength += Serializer.GetIntLength(osNo);
			nLength += Serializer.GetStringLength(pushMessage, "utf-8");
			// Count list length.
			nLength += 4;
			foreach(string item in memberNoList)
			{
				nLength += Serializer.GetStringLength(item, "utf-8");
			}
			// Count list length.
			nLength += 4;
			// The second four-byte term above covers the pair count. Each pair adds its key and
			// value lengths, so two pairs add four string lengths.
			foreach(KeyValuePair<string, string> item in param)
			{
				nLength += Serializer.GetStringLength(item.Key, "utf-8");
				nLength += Serializer.GetStringLength(item.Value, "utf-8");
			}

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
			Serializer.SaveInt(stream, osNo);
			Serializer.SaveString(stream, pushMessage, "utf-8");
			// The count goes out before the items so Load knows how many strings to read back.
			stream.Write(IPAddress.HostToNetworkOrder(memberNoList.Count));
			foreach(string item in memberNoList)
			{
				Serializer.SaveString(stream, item, "utf-8");
			}
			// This count is the number of pairs, not of strings. Three pairs give a count of 3
			// followed by six strings.
			stream.Write(IPAddress.HostToNetworkOrder(param.Count));
			foreach(KeyValuePair<string, string> item in param)
			{
				Serializer.SaveString(stream, item.Key, "utf-8");
				Serializer.SaveString(stream, item.Value, "utf-8");
			}
		}

		// Load data from stream.
		public override void Load(BinaryReader stream)
		{
			// Load message header.
			if (!bSubMessageFlag)
			{
				int nMsgId = IPAddress.NetworkToHostOrder(stream.ReadInt32());
				if (nMsgId != nMsgID)
					throw new XDRException("ReqSendGroupPushMsg.Load() - Invalid message identifier");
			}

			// Load header.
			Serializer.LoadMessage(stream, header);

			// Load fields.
			gameNo = Serializer.LoadInt(stream);
			osNo = Serializer.LoadInt(stream);
			pushMessage = Serializer.LoadString(stream, "utf-8");
			// Clearing first keeps a reused instance from appending to entries from an earlier
			// load.
			memberNoList.Clear();
			int nMemberNoListCount = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			// A count of zero or less skips the loop and leaves the list empty.
			for (int nIndex1 = 0; nIndex1 < nMemberNoListCount; nIndex1++)
			{
				string nItem = Serializer.LoadString(stream, "utf-8");
				memberNoList.Add(nItem);
			}
			param.Clear();
			int nParamCount = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			for (int nIndex1 = 0; nIndex1 < nParamCount; nIndex1++)
			{
				string Key = Serializer.LoadString(stream, "utf-8");
				string Value = Serializer.LoadString(stream, "utf-8");
				// Dictionary.Add throws on a key already present, so a stream repeating a key
				// fails here with the map partly filled.
				param.Add(Key, Value);
			}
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
