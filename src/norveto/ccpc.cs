/*
 * Defines answer messages for ranking and member-relation queries, each of which writes itself to
 * and reads itself from a binary stream through the XDR Serializer helpers. Every class follows
 * the same cycle. Save writes an optional 4-byte message ID in network byte order, then the
 * AnsHeader, then its own fields in a fixed order. Load reads them back in the same order and
 * throws XDRException on a mismatched ID, while GetLength adds up the bytes Save would write.
 * Lists and maps go on the wire as a 4-byte big-endian element count followed by the elements. The
 * private sub-message flag, set through SetSubMessageFlag, drops the leading ID when a message is
 * embedded in another, and it must match between writer and reader.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using XDR;
using XDR.Translator;

namespace norveto
{
	/// <summary>
	/// Answer carrying a game number and a list of ranking entries, with no separate entry for a
	/// single member. After the optional ID, the wire layout is the header, gameNo, the element
	/// count, then each RankingItem.
	/// </summary>
	public sealed class AnsGetRankingListNearMember2 : IMessage
	{
		/// <summary>
		/// Written first on the wire and compared by Load, so changing this value breaks
		/// compatibility with any peer that reads or writes this message.
		/// </summary>
		public const int nMsgID = 152035002;
		
		public AnsHeader header = new AnsHeader();
		public int gameNo;
		/// <summary>
		/// Starts empty rather than null, so Save and GetLength can enumerate it on a freshly
		/// constructed instance.
		/// </summary>
		public List<RankingItem> rankingList = new List<RankingItem>();
		
		/// <summary>
		/// When true, the message is treated as nested inside another message, and GetLength, Save
		/// and Load all skip the ID. The constructor leaves it false, so a standalone message
		/// carries its ID.
		/// </summary>
		private bool bSubMessageFlag;
		public AnsGetRankingListNearMember2() {
			bSubMessageFlag = false;
		}
		
		public override int GetID() {
			return nMsgID;
		}
		
		public override string GetName() {
			return "AnsGetRankingListNearMember2";
		}
		
		/// <summary>
		/// Must stay in step with Save field for field, because a caller sizing a buffer or frame
		/// from it would otherwise be wrong. Example: with the flag clear and three items, the
		/// total is the ID length plus the header length plus the gameNo length plus 4 plus the
		/// three RankingItem lengths.
		/// </summary>
		public override int GetLength() {
			int nLength = 0;
			if (!bSubMessageFlag) {
				nLength += Serializer.GetIntLength(nMsgID);
			}
			nLength += Serializer.GetMessageLength(header);
			nLength += Serializer.GetIntLength(gameNo);
			// The literal 4 covers the element count, which Save writes directly as an Int32
			// rather than through Serializer, so an empty list still costs 4 bytes.
			nLength += 4;
			foreach (IMessage msg in rankingList) {
				nLength += Serializer.GetMessageLength(msg);
			}
			return nLength;
		}
		
		/// <summary>
		/// The order of the writes here defines the wire format. Load reads in exactly this order,
		/// so any reordering or new field has to be made in Save, Load and GetLength together.
		/// </summary>
		public override void Save(BinaryWriter stream) {
			if (!bSubMessageFlag) {
				// HostToNetworkOrder swaps the bytes to big-endian on little-endian hosts, so the
				// ID reaches the stream in the same byte order on every machine; BinaryWriter
				// alone writes little-endian.
				stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
			}
			Serializer.SaveMessage(stream, header);
			Serializer.SaveInt(stream, gameNo);
			// The count goes before the items so that Load knows how many RankingItem bodies to
			// read; for example, a count of 3 goes out as the bytes 00 00 00 03.
			stream.Write(IPAddress.HostToNetworkOrder(rankingList.Count));
			foreach (IMessage msg in rankingList) {
				Serializer.SaveMessage(stream, msg);
			}
		}
		
		/// <summary>
		/// Overwrites this instance in place, so one object can be reused across loads.
		/// </summary>
		public override void Load(BinaryReader stream) {
			if (!bSubMessageFlag) {
				// The ID is swapped back to host order before the comparison. A mismatch means the
				// stream holds a different message type or is out of step, and the load stops
				// before any field is changed.
				int nMessageID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
				if (nMessageID != nMsgID) {
					throw new XDRException("AnsGetRankingListNearMember2.Load() - Invalid message identifier");
				}
			}
			Serializer.LoadMessage(stream, header);
			gameNo = Serializer.LoadInt(stream);
			// Cleared first so that entries from an earlier Load, or ones added by the caller, do
			// not stay mixed in with the newly read ones.
			rankingList.Clear();
			// A count of zero or any negative value leaves the list empty, because the loop body
			// never runs.
			int nrankingListCount = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			for (int idx = 0; idx < nrankingListCount; ++idx) {
				// A fresh RankingItem is made for each element, so each list entry is its own
				// object rather than one instance filled over and over.
				RankingItem msg = new RankingItem();
				Serializer.LoadMessage(stream, msg);
				rankingList.Add(msg);
			}
		}
		
		/// <summary>
		/// Must be set before GetLength, Save or Load is called, and set the same way on writer and
		/// reader; otherwise the reader is four bytes out of step with the stream.
		/// </summary>
		public override void SetSubMessageFlag(bool bSubMessageFlag) {
			this.bSubMessageFlag = bSubMessageFlag;
		}
		
		public override bool GetSubMessageFlag() {
			return bSubMessageFlag;
		}
	}

	/// <summary>
	/// Like the near-member answer, but adds memberRanking, a single RankingItem placed between
	/// gameNo and the list count on the wire.
	/// </summary>
	public sealed class AnsGetGameMateRankingListByRankingKey : IMessage
	{
		public const int nMsgID = 136996474;
		
		public AnsHeader header = new AnsHeader();
		public int gameNo;
		/// <summary>
		/// Starts as an empty RankingItem, so Save and GetLength have an object to serialize unless
		/// a caller replaces it.
		/// </summary>
		public RankingItem memberRanking = new RankingItem();
		public List<RankingItem> rankingList = new List<RankingItem>();
		
		private bool bSubMessageFlag;
		public AnsGetGameMateRankingListByRankingKey() {
			bSubMessageFlag = false;
		}
		
		public override int GetID() {
			return nMsgID;
		}
		
		public override string GetName() {
			return "AnsGetGameMateRankingListByRankingKey";
		}
		
		public override int GetLength() {
			int nLength = 0;
			if (!bSubMessageFlag) {
				nLength += Serializer.GetIntLength(nMsgID);
			}
			nLength += Serializer.GetMessageLength(header);
			nLength += Serializer.GetIntLength(gameNo);
			nLength += Serializer.GetMessageLength(memberRanking);
			// These 4 bytes are for the rankingList count only; memberRanking needs no count
			// because it is always exactly one item.
			nLength += 4;
			foreach (IMessage msg in rankingList) {
				nLength += Serializer.GetMessageLength(msg);
			}
			return nLength;
		}
		
		public override void Save(BinaryWriter stream) {
			if (!bSubMessageFlag) {
				stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
			}
			Serializer.SaveMessage(stream, header);
			Serializer.SaveInt(stream, gameNo);
			Serializer.SaveMessage(stream, memberRanking);
			stream.Write(IPAddress.HostToNetworkOrder(rankingList.Count));
			foreach (IMessage msg in rankingList) {
				Serializer.SaveMessage(stream, msg);
			}
		}
		
		public override void Load(BinaryReader stream) {
			if (!bSubMessageFlag) {
				int nMessageID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
				if (nMessageID != nMsgID) {
					throw new XDRException("AnsGetGameMateRankingListByRankingKey.Load() - Invalid message identifier");
				}
			}
			Serializer.LoadMessage(stream, header);
			gameNo = Serializer.LoadInt(stream);
			// memberRanking is filled in place rather than replaced, so any reference to it held
			// elsewhere sees the newly loaded values.
			Serializer.LoadMessage(stream, memberRanking);
			rankingList.Clear();
			int nrankingListCount = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			for (int idx = 0; idx < nrankingListCount; ++idx) {
				RankingItem msg = new RankingItem();
				Serializer.LoadMessage(stream, msg);
				rankingList.Add(msg);
			}
		}
		
		public override void SetSubMessageFlag(bool bSubMessageFlag) {
			this.bSubMessageFlag = bSubMessageFlag;
		}
		
		public override bool GetSubMessageFlag() {
			return bSubMessageFlag;
		}
	}

	/// <summary>
	/// Same fields and wire order as AnsGetGameMateRankingListByRankingKey, differing only in
	/// nMsgID. The ID check in Load is therefore the only thing that stops one being read as the
	/// other, and with the sub-message flag set their bodies cannot be told apart.
	/// </summary>
	public sealed class AnsGetGameMateRankingListByRankingKey2 : IMessage
	{
		public const int nMsgID = 205829322;
		
		public AnsHeader header = new AnsHeader();
		public int gameNo;
		public RankingItem memberRanking = new RankingItem();
		public List<RankingItem> rankingList = new List<RankingItem>();
		
		private bool bSubMessageFlag;
		public AnsGetGameMateRankingListByRankingKey2() {
			bSubMessageFlag = false;
		}
		
		public override int GetID() {
			return nMsgID;
		}
		
		public override string GetName() {
			return "AnsGetGameMateRankingListByRankingKey2";
		}
		
		public override int GetLength() {
			int nLength = 0;
			if (!bSubMessageFlag) {
				nLength += Serializer.GetIntLength(nMsgID);
			}
			nLength += Serializer.GetMessageLength(header);
			nLength += Serializer.GetIntLength(gameNo);
			nLength += Serializer.GetMessageLength(memberRanking);
			nLength += 4;
			foreach (IMessage msg in rankingList) {
				nLength += Serializer.GetMessageLength(msg);
			}
			return nLength;
		}
		
		public override void Save(BinaryWriter stream) {
			if (!bSubMessageFlag) {
				stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
			}
			Serializer.SaveMessage(stream, header);
			Serializer.SaveInt(stream, gameNo);
			Serializer.SaveMessage(stream, memberRanking);
			stream.Write(IPAddress.HostToNetworkOrder(rankingList.Count));
			foreach (IMessage msg in rankingList) {
				Serializer.SaveMessage(stream, msg);
			}
		}
		
		public override void Load(BinaryReader stream) {
			if (!bSubMessageFlag) {
				int nMessageID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
				if (nMessageID != nMsgID) {
					throw new XDRException("AnsGetGameMateRankingListByRankingKey2.Load() - Invalid message identifier");
				}
			}
			Serializer.LoadMessage(stream, header);
			gameNo = Serializer.LoadInt(stream);
			Serializer.LoadMessage(stream, memberRanking);
			rankingList.Clear();
			int nrankingListCount = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			for (int idx = 0; idx < nrankingListCount; ++idx) {
				RankingItem msg = new RankingItem();
				Serializer.LoadMessage(stream, msg);
				rankingList.Add(msg);
			}
		}
		
		public override void SetSubMessageFlag(bool bSubMessageFlag) {
			this.bSubMessageFlag = bSubMessageFlag;
		}
		
		public override bool GetSubMessageFlag() {
			return bSubMessageFlag;
		}
	}

	/// <summary>
	/// Answer with gameNo, one targetMemberRanking entry and a ranking list, written in that order
	/// after the header.
	/// </summary>
	public sealed class AnsGetRankingListByMemberNoList : IMessage
	{
		public const int nMsgID = 162520698;
		
		public AnsHeader header = new AnsHeader();
		public int gameNo;
		public RankingItem targetMemberRanking = new RankingItem();
		public List<RankingItem> rankingList = new List<RankingItem>();
		
		private bool bSubMessageFlag;
		public AnsGetRankingListByMemberNoList() {
			bSubMessageFlag = false;
		}
		
		public override int GetID() {
			return nMsgID;
		}
		
		public override string GetName() {
			return "AnsGetRankingListByMemberNoList";
		}
		
		public override int GetLength() {
			int nLength = 0;
			if (!bSubMessageFlag) {
				nLength += Serializer.GetIntLength(nMsgID);
			}
			nLength += Serializer.GetMessageLength(header);
			nLength += Serializer.GetIntLength(gameNo);
			// targetMemberRanking is counted once by its own serialized length; it is not part of
			// rankingList and not included in the list count.
			nLength += Serializer.GetMessageLength(targetMemberRanking);
			nLength += 4;
			foreach (IMessage msg in rankingList) {
				nLength += Serializer.GetMessageLength(msg);
			}
			return nLength;
		}
		
		public override void Save(BinaryWriter stream) {
			if (!bSubMessageFlag) {
				stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
			}
			Serializer.SaveMessage(stream, header);
			Serializer.SaveInt(stream, gameNo);
			Serializer.SaveMessage(stream, targetMemberRanking);
			stream.Write(IPAddress.HostToNetworkOrder(rankingList.Count));
			foreach (IMessage msg in rankingList) {
				Serializer.SaveMessage(stream, msg);
			}
		}
		
		public override void Load(BinaryReader stream) {
			if (!bSubMessageFlag) {
				int nMessageID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
				if (nMessageID != nMsgID) {
					throw new XDRException("AnsGetRankingListByMemberNoList.Load() - Invalid message identifier");
				}
			}
			Serializer.LoadMessage(stream, header);
			gameNo = Serializer.LoadInt(stream);
			Serializer.LoadMessage(stream, targetMemberRanking);
			rankingList.Clear();
			int nrankingListCount = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			for (int idx = 0; idx < nrankingListCount; ++idx) {
				RankingItem msg = new RankingItem();
				Serializer.LoadMessage(stream, msg);
				rankingList.Add(msg);
			}
		}
		
		public override void SetSubMessageFlag(bool bSubMessageFlag) {
			this.bSubMessageFlag = bSubMessageFlag;
		}
		
		public override bool GetSubMessageFlag() {
			return bSubMessageFlag;
		}
	}

	/// <summary>
	/// Layout matches AnsGetRankingListNearMember2 (header, gameNo, counted RankingItem list) and
	/// differs only in nMsgID, so the two bodies are told apart solely by the leading ID.
	/// </summary>
	public sealed class AnsGetRankingListByMemberNoList2 : IMessage
	{
		public const int nMsgID = 159861866;
		
		public AnsHeader header = new AnsHeader();
		public int gameNo;
		public List<RankingItem> rankingList = new List<RankingItem>();
		
		private bool bSubMessageFlag;
		public AnsGetRankingListByMemberNoList2() {
			bSubMessageFlag = false;
		}
		
		public override int GetID() {
			return nMsgID;
		}
		
		public override string GetName() {
			return "AnsGetRankingListByMemberNoList2";
		}
		
		public override int GetLength() {
			int nLength = 0;
			if (!bSubMessageFlag) {
				nLength += Serializer.GetIntLength(nMsgID);
			}
			nLength += Serializer.GetMessageLength(header);
			nLength += Serializer.GetIntLength(gameNo);
			nLength += 4;
			foreach (IMessage msg in rankingList) {
				nLength += Serializer.GetMessageLength(msg);
			}
			return nLength;
		}
		
		public override void Save(BinaryWriter stream) {
			if (!bSubMessageFlag) {
				stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
			}
			Serializer.SaveMessage(stream, header);
			Serializer.SaveInt(stream, gameNo);
			stream.Write(IPAddress.HostToNetworkOrder(rankingList.Count));
			foreach (IMessage msg in rankingList) {
				Serializer.SaveMessage(stream, msg);
			}
		}
		
		public override void Load(BinaryReader stream) {
			if (!bSubMessageFlag) {
				int nMessageID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
				if (nMessageID != nMsgID) {
					throw new XDRException("AnsGetRankingListByMemberNoList2.Load() - Invalid message identifier");
				}
			}
			Serializer.LoadMessage(stream, header);
			gameNo = Serializer.LoadInt(stream);
			rankingList.Clear();
			int nrankingListCount = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			for (int idx = 0; idx < nrankingListCount; ++idx) {
				RankingItem msg = new RankingItem();
				Serializer.LoadMessage(stream, msg);
				rankingList.Add(msg);
			}
		}
		
		public override void SetSubMessageFlag(bool bSubMessageFlag) {
			this.bSubMessageFlag = bSubMessageFlag;
		}
		
		public override bool GetSubMessageFlag() {
			return bSubMessageFlag;
		}
	}

	/// <summary>
	/// Carries only the header, so the whole body after the optional ID is whatever AnsHeader
	/// serializes.
	/// </summary>
	public sealed class AnsDeleteRankingMultiList : IMessage
	{
		public const int nMsgID = 198672698;
		
		public AnsHeader header = new AnsHeader();
		
		private bool bSubMessageFlag;
		public AnsDeleteRankingMultiList() {
			bSubMessageFlag = false;
		}
		
		public override int GetID() {
			return nMsgID;
		}
		
		public override string GetName() {
			return "AnsDeleteRankingMultiList";
		}
		
		public override int GetLength() {
			int nLength = 0;
			if (!bSubMessageFlag) {
				nLength += Serializer.GetIntLength(nMsgID);
			}
			nLength += Serializer.GetMessageLength(header);
			return nLength;
		}
		
		public override void Save(BinaryWriter stream) {
			if (!bSubMessageFlag) {
				stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
			}
			Serializer.SaveMessage(stream, header);
		}
		
		public override void Load(BinaryReader stream) {
			if (!bSubMessageFlag) {
				int nMessageID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
				if (nMessageID != nMsgID) {
					throw new XDRException("AnsDeleteRankingMultiList.Load() - Invalid message identifier");
				}
			}
			// After the ID check, Load reads only the header; any bytes that follow in the stream
			// are left unread for the caller.
			Serializer.LoadMessage(stream, header);
		}
		
		public override void SetSubMessageFlag(bool bSubMessageFlag) {
			this.bSubMessageFlag = bSubMessageFlag;
		}
		
		public override bool GetSubMessageFlag() {
			return bSubMessageFlag;
		}
	}

	/// <summary>
	/// Holds two signed single-byte relation codes after the header, forward first and backward
	/// second. Because both have the same type and size, swapping their order in Save or Load would
	/// silently exchange their meanings rather than fail.
	/// </summary>
	public sealed class AnsGetBothRelation : IMessage
	{
		public const int nMsgID = 257983914;
		
		public AnsHeader header = new AnsHeader();
		public sbyte forwardRelationType;
		public sbyte backwardRelationType;
		
		private bool bSubMessageFlag;
		public AnsGetBothRelation() {
			bSubMessageFlag = false;
		}
		
		public override int GetID() {
			return nMsgID;
		}
		
		public override string GetName() {
			return "AnsGetBothRelation";
		}
		
		public override int GetLength() {
			int nLength = 0;
			if (!bSubMessageFlag) {
				nLength += Serializer.GetIntLength(nMsgID);
			}
			nLength += Serializer.GetMessageLength(header);
			nLength += Serializer.GetSByteLength(forwardRelationType);
			nLength += Serializer.GetSByteLength(backwardRelationType);
			return nLength;
		}
		
		public override void Save(BinaryWriter stream) {
			if (!bSubMessageFlag) {
				stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
			}
			Serializer.SaveMessage(stream, header);
			Serializer.SaveSByte(stream, forwardRelationType);
			Serializer.SaveSByte(stream, backwardRelationType);
		}
		
		public override void Load(BinaryReader stream) {
			if (!bSubMessageFlag) {
				int nMessageID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
				if (nMessageID != nMsgID) {
					throw new XDRException("AnsGetBothRelation.Load() - Invalid message identifier");
				}
			}
			Serializer.LoadMessage(stream, header);
			forwardRelationType = Serializer.LoadSByte(stream);
			backwardRelationType = Serializer.LoadSByte(stream);
		}
		
		public override void SetSubMessageFlag(bool bSubMessageFlag) {
			this.bSubMessageFlag = bSubMessageFlag;
		}
		
		public override bool GetSubMessageFlag() {
			return bSubMessageFlag;
		}
	}

	/// <summary>
	/// Three counted collections follow the header: a list of member numbers, then two maps from a
	/// long key to an sbyte value. Each map entry goes on the wire as its long key immediately
	/// followed by its sbyte value.
	/// </summary>
	public sealed class AnsGetBothRelationList : IMessage
	{
		public const int nMsgID = 213339370;
		
		public AnsHeader header = new AnsHeader();
		public List<long> targetMemberNoList = new List<long>();
		public Dictionary<long, sbyte> forwardRelationTypeMap = new Dictionary<long, sbyte>();
		public Dictionary<long, sbyte> backwardRelationTypeMap = new Dictionary<long, sbyte>();
		
		private bool bSubMessageFlag;
		public AnsGetBothRelationList() {
			bSubMessageFlag = false;
		}
		
		public override int GetID() {
			return nMsgID;
		}
		
		public override string GetName() {
			return "AnsGetBothRelationList";
		}
		
		/// <summary>
		/// Example: with the flag clear, two target numbers and one entry in each map, the length
		/// is the ID plus the header, 4 plus two long lengths, then twice 4 plus one long length
		/// and one sbyte length.
		/// </summary>
		public override int GetLength() {
			int nLength = 0;
			if (!bSubMessageFlag) {
				nLength += Serializer.GetIntLength(nMsgID);
			}
			nLength += Serializer.GetMessageLength(header);
			nLength += 4;
			foreach (long msg in targetMemberNoList) {
				nLength += Serializer.GetLongLength(msg);
			}
			nLength += 4;
			foreach (KeyValuePair<long, sbyte> pair in forwardRelationTypeMap) {
				nLength += Serializer.GetLongLength(pair.Key);
				nLength += Serializer.GetSByteLength(pair.Value);
			}
			nLength += 4;
			foreach (KeyValuePair<long, sbyte> pair in backwardRelationTypeMap) {
				nLength += Serializer.GetLongLength(pair.Key);
				nLength += Serializer.GetSByteLength(pair.Value);
			}
			return nLength;
		}
		
		public override void Save(BinaryWriter stream) {
			if (!bSubMessageFlag) {
				stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
			}
			Serializer.SaveMessage(stream, header);
			// Counts are taken from the collections at the moment of writing, so changing a
			// collection between GetLength and Save makes the computed length wrong.
			stream.Write(IPAddress.HostToNetworkOrder(targetMemberNoList.Count));
			foreach (long msg in targetMemberNoList) {
				Serializer.SaveLong(stream, msg);
			}
			stream.Write(IPAddress.HostToNetworkOrder(forwardRelationTypeMap.Count));
			// Entries are written in the Dictionary's enumeration order, so a reader should not
			// rely on any particular order of map entries; Load rebuilds each map by key.
			foreach (KeyValuePair<long, sbyte> pair in forwardRelationTypeMap) {
                Serializer.SaveLong(stream, pair.Key);
                Serializer.SaveSByte(stream, pair.Value);
			}
			stream.Write(IPAddress.HostToNetworkOrder(backwardRelationTypeMap.Count));
			foreach (KeyValuePair<long, sbyte> pair in backwardRelationTypeMap) {
                Serializer.SaveLong(stream, pair.Key);
                Serializer.SaveSByte(stream, pair.Value);
			}
		}
		
		public override void Load(BinaryReader stream) {
			if (!bSubMessageFlag) {
				int nMessageID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
				if (nMessageID != nMsgID) {
					throw new XDRException("AnsGetBothRelationList.Load() - Invalid message identifier");
				}
			}
			Serializer.LoadMessage(stream, header);
			targetMemberNoList.Clear();
			int ntargetMemberNoListCount = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			for (int idx = 0; idx < ntargetMemberNoListCount; ++idx) {
                long tmp = Serializer.LoadLong(stream);
				targetMemberNoList.Add(tmp);
			}
			forwardRelationTypeMap.Clear();
			int nforwardRelationTypeMapCount = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			for (int idx = 0; idx < nforwardRelationTypeMapCount; ++idx) {
                long key = Serializer.LoadLong(stream);
                sbyte value = Serializer.LoadSByte(stream);
				// Dictionary.Add throws ArgumentException if the stream repeats a key. The load
				// then stops with the forward map partly filled and the backward map still holding
				// its old contents.
				forwardRelationTypeMap.Add(key, value);
			}
			backwardRelationTypeMap.Clear();
			int nbackwardRelationTypeMapCount = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			for (int idx = 0; idx < nbackwardRelationTypeMapCount; ++idx) {
                long key = Serializer.LoadLong(stream);
                sbyte value = Serializer.LoadSByte(stream);
				// The same duplicate-key rule applies as for the forward map. Nothing here
				// requires the keys of either map to appear in the other map or in
				// targetMemberNoList.
				backwardRelationTypeMap.Add(key, value);
			}
		}
		
		public override void SetSubMessageFlag(bool bSubMessageFlag) {
			this.bSubMessageFlag = bSubMessageFlag;
		}
		
		public override bool GetSubMessageFlag() {
			return bSubMessageFlag;
		}
	}

	/// <summary>
	/// Answer carrying a counted list of Profile messages after the header.
	/// </summary>
	public sealed class AnsGetRelationList : IMessage
	{
		public const int nMsgID = 52211258;
		
		public AnsHeader header = new AnsHeader();
		public List<Profile> profileList = new List<Profile>();
		
		private bool bSubMessageFlag;
		public AnsGetRelationList() {
			bSubMessageFlag = false;
		}
		
		public override int GetID() {
			return nMsgID;
		}
		
		public override string GetName() {
			return "AnsGetRelationList";
		}
		
		public override int GetLength() {
			int nLength = 0;
			if (!bSubMessageFlag) {
				nLength += Serializer.GetIntLength(nMsgID);
			}
			nLength += Serializer.GetMessageLength(header);
			nLength += 4;
			foreach (IMessage msg in profileList) {
				nLength += Serializer.GetMessageLength(msg);
			}
			return nLength;
		}
		
		public override void Save(BinaryWriter stream) {
			if (!bSubMessageFlag) {
				stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
			}
			Serializer.SaveMessage(stream, header);
			stream.Write(IPAddress.HostToNetworkOrder(profileList.Count));
			foreach (IMessage msg in profileList) {
				Serializer.SaveMessage(stream, msg);
			}
		}
		
		public override void Load(BinaryReader stream) {
			if (!bSubMessageFlag) {
				int nMessageID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
				if (nMessageID != nMsgID) {
					throw new XDRException("AnsGetRelationList.Load() - Invalid message identifier");
				}
			}
			Serializer.LoadMessage(stream, header);
			profileList.Clear();
			int nprofileListCount = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			for (int idx = 0; idx < nprofileListCount; ++idx) {
				// Each Profile is filled by Serializer.LoadMessage before it is appended, so if
				// reading fails partway, the list holds only the profiles read completely before
				// the failure.
				Profile msg = new Profile();
				Serializer.LoadMessage(stream, msg);
				profileList.Add(msg);
			}
		}
		
		public override void SetSubMessageFlag(bool bSubMessageFlag) {
			this.bSubMessageFlag = bSubMessageFlag;
		}
		
		public override bool GetSubMessageFlag() {
			return bSubMessageFlag;
		}
	}

	/// <summary>
	/// Same wire layout as AnsGetRelationList; only nMsgID distinguishes the two.
	/// </summary>
	public sealed class AnsGetMutualFollowers : IMessage
	{
		public const int nMsgID = 247099114;
		
		public AnsHeader header = new AnsHeader();
		public List<Profile> profileList = new List<Profile>();
		
		private bool bSubMessageFlag;
		public AnsGetMutualFollowers() {
			bSubMessageFlag = false;
		}
		
		public override int GetID() {
			return nMsgID;
		}
		
		public override string GetName() {
			return "AnsGetMutualFollowers";
		}
		
		public override int GetLength() {
			int nLength = 0;
			if (!bSubMessageFlag) {
				nLength += Serializer.GetIntLength(nMsgID);
			}
			nLength += Serializer.GetMessageLength(header);
			nLength += 4;
			foreach (IMessage msg in profileList) {
				nLength += Serializer.GetMessageLength(msg);
			}
			return nLength;
		}
		
		public override void Save(BinaryWriter stream) {
			if (!bSubMessageFlag) {
				stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
			}
			Serializer.SaveMessage(stream, header);
			stream.Write(IPAddress.HostToNetworkOrder(profileList.Count));
			foreach (IMessage msg in profileList) {
				Serializer.SaveMessage(stream, msg);
			}
		}
		
		public override void Load(BinaryReader stream) {
			if (!bSubMessageFlag) {
				int nMessageID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
				if (nMessageID != nMsgID) {
					throw new XDRException("AnsGetMutualFollowers.Load() - Invalid message identifier");
				}
			}
			Serializer.LoadMessage(stream, header);
			profileList.Clear();
			int nprofileListCount = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			for (int idx = 0; idx < nprofileListCount; ++idx) {
				Profile msg = new Profile();
				Serializer.LoadMessage(stream, msg);
				profileList.Add(msg);
			}
		}
		
		public override void SetSubMessageFlag(bool bSubMessageFlag) {
			this.bSubMessageFlag = bSubMessageFlag;
		}
		
		public override bool GetSubMessageFlag() {
			return bSubMessageFlag;
		}
	}

	/// <summary>
	/// Carries the header plus a single int count. That count is a data field, not a collection
	/// length, and it is written through Serializer.SaveInt rather than as a raw Int32.
	/// </summary>
	public sealed class AnsGetRelationCount : IMessage
	{
		public const int nMsgID = 69758730;
		
		public AnsHeader header = new AnsHeader();
		public int count;
		
		private bool bSubMessageFlag;
		public AnsGetRelationCount() {
			bSubMessageFlag = false;
		}
		
		public override int GetID() {
			return nMsgID;
		}
		
		public override string GetName() {
			return "AnsGetRelationCount";
		}
		
		public override int GetLength() {
			int nLength = 0;
			if (!bSubMessageFlag) {
				nLength += Serializer.GetIntLength(nMsgID);
			}
			nLength += Serializer.GetMessageLength(header);
			// Sized with Serializer.GetIntLength to match the Serializer.SaveInt call in Save.
			// List counts elsewhere are raw Int32 writes sized with a literal 4 instead.
			nLength += Serializer.GetIntLength(count);
			return nLength;
		}
		
		public override void Save(BinaryWriter stream) {
			if (!bSubMessageFlag) {
				stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
			}
			Serializer.SaveMessage(stream, header);
			Serializer.SaveInt(stream, count);
		}
		
		public override void Load(BinaryReader stream) {
			if (!bSubMessageFlag) {
				int nMessageID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
				if (nMessageID != nMsgID) {
					throw new XDRException("AnsGetRelationCount.Load() - Invalid message identifier");
				}
			}
			Serializer.LoadMessage(stream, header);
			count = Serializer.LoadInt(stream);
		}
		
		public override void SetSubMessageFlag(bool bSubMessageFlag) {
			this.bSubMessageFlag = bSubMessageFlag;
		}
		
		public override bool GetSubMessageFlag() {
			return bSubMessageFlag;
		}
	}
}
