/*
 * Defines four binary wire messages for reading and writing per-opponent social data, each encoded
 * into a BinaryWriter and decoded from a BinaryReader through the shared XDR Serializer. All four
 * classes follow one contract: GetLength sums exactly the bytes Save writes, and Load reads the
 * same fields in the same order, so the three methods must change together. When the sub-message
 * flag is false, a 4-byte big-endian message ID leads the body and Load throws on a mismatch.
 * ReqSetAdditionalSocialData embeds a list of AdditionalSocialData values through the Serializer's
 * message calls.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.IO;
using XDR;
using XDR.Translator;

namespace norveto
{
	/// <summary>
	/// Request carrying a game number, member and opponent identifiers and one UTF-8 string, laid
	/// out on the wire as header, gameNo, memberNo, opponent, extraData.
	/// </summary>
	public sealed class ReqSetSocialExtraData : IMessage
	{
		/// <summary>
		/// Written ahead of the body when the message stands alone, and compared on Load, which
		/// throws for any other value in that position.
		/// </summary>
		public const int nMsgID = 10415770;
		/// <summary>
		/// True means the message sits inside another one, so GetLength, Save and Load all skip the
		/// leading ID. It starts false, and it must be set the same way before all three calls, or
		/// the byte count and every field position shift by four bytes.
		/// </summary>
		private Boolean bSubMessageFlag;
		public ReqHeader header = new ReqHeader();
		
		public int gameNo;
		public Int64 memberNo;
		public Int64 opponent;
		public String extraData;
		
		public ReqSetSocialExtraData()
		{
			this.bSubMessageFlag = false;
		}
		
		public override int GetID()
		{
			return nMsgID;
		}
		
		public override String GetName()
		{
			return "ReqSetSocialExtraData";
		}
		
		/// <summary>
		/// Returns the byte count Save will produce. Each term mirrors one Save call in the same
		/// order, so adding a field means adding it here, in Save and in Load.
		/// </summary>
		public override int GetLength()
		{
			int nBodyLength = 0;
			
			if (!this.bSubMessageFlag)
			{
				nBodyLength += Serializer.GetIntLength(nMsgID);
			}
			
			nBodyLength += Serializer.GetMessageLength(this.header);
			nBodyLength += Serializer.GetIntLength(this.gameNo);
			nBodyLength += Serializer.GetLongLength(this.memberNo);
			nBodyLength += Serializer.GetLongLength(this.opponent);
			nBodyLength += Serializer.GetStringLength(this.extraData, "utf-8");
			return nBodyLength;
		}
		
		public override void Save(BinaryWriter stream)
		{
			if (!this.bSubMessageFlag)
			{
				// HostToNetworkOrder makes the ID big-endian whatever the machine's byte order,
				// matching the NetworkToHostOrder read in Load.
				stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
			}
			
			Serializer.SaveMessage(stream, this.header);
			Serializer.SaveInt(stream, this.gameNo);
			Serializer.SaveLong(stream, this.memberNo);
			Serializer.SaveLong(stream, this.opponent);
			Serializer.SaveString(stream, this.extraData, "utf-8");
		}
		
		public override void Load(BinaryReader stream)
		{
			if (!this.bSubMessageFlag)
			{
				// Reads the leading 4 bytes as a big-endian int. A mismatch means the stream holds
				// another message type or is misaligned, and the exception stops any further field
				// reads.
				int nMessageID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
				if (nMessageID != nMsgID)
				{
					throw new XDRException("ReqSetSocialExtraData.Load() - Invalid message identifier");
				}
			}
			
			// The format carries no field tags, so fields are read in exactly the order Save wrote
			// them; reordering one misreads every later value.
			Serializer.LoadMessage(stream, this.header);
			this.gameNo = Serializer.LoadInt(stream);
			this.memberNo = Serializer.LoadLong(stream);
			this.opponent = Serializer.LoadLong(stream);
			this.extraData = Serializer.LoadString(stream, "utf-8");
		}
		
		public override void SetSubMessageFlag(Boolean bSubMessageFlag)
		{
			this.bSubMessageFlag = bSubMessageFlag;
		}
		
		public override Boolean GetSubMessageFlag()
		{
			return this.bSubMessageFlag;
		}
	} // class ReqSetSocialExtraData

	/// <summary>
	/// Same layout as ReqSetSocialExtraData without the trailing string: header, gameNo, memberNo,
	/// opponent.
	/// </summary>
	public sealed class ReqGetSocialExtraData : IMessage
	{
		public const int nMsgID = 127963258;
		private Boolean bSubMessageFlag;
		public ReqHeader header = new ReqHeader();
		
		public int gameNo;
		public Int64 memberNo;
		public Int64 opponent;
		
		public ReqGetSocialExtraData()
		{
			this.bSubMessageFlag = false;
		}
		
		public override int GetID()
		{
			return nMsgID;
		}
		
		public override String GetName()
		{
			return "ReqGetSocialExtraData";
		}
		
		public override int GetLength()
		{
			int nBodyLength = 0;
			
			if (!this.bSubMessageFlag)
			{
				nBodyLength += Serializer.GetIntLength(nMsgID);
			}
			
			nBodyLength += Serializer.GetMessageLength(this.header);
			nBodyLength += Serializer.GetIntLength(this.gameNo);
			nBodyLength += Serializer.GetLongLength(this.memberNo);
			nBodyLength += Serializer.GetLongLength(this.opponent);
			return nBodyLength;
		}
		
		public override void Save(BinaryWriter stream)
		{
			if (!this.bSubMessageFlag)
			{
				stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
			}
			
			Serializer.SaveMessage(stream, this.header);
			Serializer.SaveInt(stream, this.gameNo);
			Serializer.SaveLong(stream, this.memberNo);
			Serializer.SaveLong(stream, this.opponent);
		}
		
		public override void Load(BinaryReader stream)
		{
			if (!this.bSubMessageFlag)
			{
				int nMessageID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
				if (nMessageID != nMsgID)
				{
					throw new XDRException("ReqGetSocialExtraData.Load() - Invalid message identifier");
				}
			}
			
			Serializer.LoadMessage(stream, this.header);
			this.gameNo = Serializer.LoadInt(stream);
			this.memberNo = Serializer.LoadLong(stream);
			this.opponent = Serializer.LoadLong(stream);
		}
		
		public override void SetSubMessageFlag(Boolean bSubMessageFlag)
		{
			this.bSubMessageFlag = bSubMessageFlag;
		}
		
		public override Boolean GetSubMessageFlag()
		{
			return this.bSubMessageFlag;
		}
	} // class ReqGetSocialExtraData

	/// <summary>
	/// Holds a string-to-string map for one opponent. Unlike the requests it has no header, and its
	/// wire order is opponent, entry count, then key and value strings alternating.
	/// </summary>
	public sealed class AdditionalSocialData : IMessage
	{
		public const int nMsgID = 219474170;
		private Boolean bSubMessageFlag;
		
		/// <summary>
		/// Keys must be unique, because Load rebuilds the map with Dictionary.Add. Save writes
		/// entries in the dictionary's enumeration order.
		/// </summary>
		public Dictionary<String, String> data = new Dictionary<String, String>();
		public Int64 opponent;
		
		public AdditionalSocialData()
		{
			this.bSubMessageFlag = false;
		}
		
		public override int GetID()
		{
			return nMsgID;
		}
		
		public override String GetName()
		{
			return "AdditionalSocialData";
		}
		
		public override int GetLength()
		{
			int nBodyLength = 0;
			
			if (!this.bSubMessageFlag)
			{
				nBodyLength += Serializer.GetIntLength(nMsgID);
			}
			
			nBodyLength += Serializer.GetLongLength(this.opponent);
			
			// A fixed 4 bytes for the entry count, because Save writes it with
			// BinaryWriter.Write(int) rather than through the Serializer. For example, two entries
			// cost 4 plus four Serializer string lengths.
			nBodyLength += 4;
			foreach (KeyValuePair<String, String> Data in this.data)
			{
				nBodyLength += Serializer.GetStringLength(Data.Key, "utf-8");
				nBodyLength += Serializer.GetStringLength(Data.Value, "utf-8");
			}
			
			return nBodyLength;
		}
		
		public override void Save(BinaryWriter stream)
		{
			if (!this.bSubMessageFlag)
			{
				stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
			}
			
			Serializer.SaveLong(stream, this.opponent);
			
			// The count precedes the entries so Load knows how many key/value pairs follow.
			stream.Write(IPAddress.HostToNetworkOrder(this.data.Count));
			foreach (KeyValuePair<String, String> Data in this.data)
			{
				Serializer.SaveString(stream, Data.Key, "utf-8");
				Serializer.SaveString(stream, Data.Value, "utf-8");
			}
		}
		
		public override void Load(BinaryReader stream)
		{
			if (!this.bSubMessageFlag)
			{
				int nMessageID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
				if (nMessageID != nMsgID)
				{
					throw new XDRException("AdditionalSocialData.Load() - Invalid message identifier");
				}
			}
			
			this.opponent = Serializer.LoadLong(stream);
			
			// Clearing first leaves a reused instance with only the entries from this stream,
			// instead of old and new entries merged.
			this.data.Clear();
			// A zero or negative count reads no pairs and leaves the map empty.
			for (int nDataLength = IPAddress.NetworkToHostOrder(stream.ReadInt32()), i = 0; i < nDataLength; ++i)
			{
				String key = Serializer.LoadString(stream, "utf-8");
				String value = Serializer.LoadString(stream, "utf-8");
				// Add throws if the stream repeats a key, leaving the map holding only the pairs
				// read before it.
				this.data.Add(key, value);
			}
		}
		
		public override void SetSubMessageFlag(Boolean bSubMessageFlag)
		{
			this.bSubMessageFlag = bSubMessageFlag;
		}
		
		public override Boolean GetSubMessageFlag()
		{
			return this.bSubMessageFlag;
		}
	} // class AdditionalSocialData

	/// <summary>
	/// Request carrying a header, a game number, a member and a list of AdditionalSocialData. Each
	/// element goes through the Serializer's message methods, so those methods and the element's
	/// own flag decide how the element is framed.
	/// </summary>
	public sealed class ReqSetAdditionalSocialData : IMessage
	{
		public const int nMsgID = 134510666;
		private Boolean bSubMessageFlag;
		public ReqHeader header = new ReqHeader();
		
		public List<AdditionalSocialData> additionalSocialDataList = new List<AdditionalSocialData>();
		public int gameNo;
		public Int64 memberNo;
		
		public ReqSetAdditionalSocialData()
		{
			this.bSubMessageFlag = false;
		}
		
		public override int GetID()
		{
			return nMsgID;
		}
		
		public override String GetName()
		{
			return "ReqSetAdditionalSocialData";
		}
		
		public override int GetLength()
		{
			int nBodyLength = 0;
			
			if (!this.bSubMessageFlag)
			{
				nBodyLength += Serializer.GetIntLength(nMsgID);
			}
			
			nBodyLength += Serializer.GetMessageLength(this.header);
			nBodyLength += Serializer.GetIntLength(this.gameNo);
			nBodyLength += Serializer.GetLongLength(this.memberNo);
			
			// Four bytes for the element count written raw in Save, then each element's length as
			// the Serializer reports it.
			nBodyLength += 4;
			foreach (IMessage AdditionalSocialDataListElem in this.additionalSocialDataList)
			{
				nBodyLength += Serializer.GetMessageLength(AdditionalSocialDataListElem);
			}
			
			return nBodyLength;
		}
		
		public override void Save(BinaryWriter stream)
		{
			if (!this.bSubMessageFlag)
			{
				stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
			}
			
			Serializer.SaveMessage(stream, this.header);
			Serializer.SaveInt(stream, this.gameNo);
			Serializer.SaveLong(stream, this.memberNo);
			
			stream.Write(IPAddress.HostToNetworkOrder(this.additionalSocialDataList.Count));
			foreach (IMessage AdditionalSocialDataListElem in this.additionalSocialDataList)
			{
				Serializer.SaveMessage(stream, AdditionalSocialDataListElem);
			}
		}
		
		public override void Load(BinaryReader stream)
		{
			if (!this.bSubMessageFlag)
			{
				int nMessageID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
				if (nMessageID != nMsgID)
				{
					throw new XDRException("ReqSetAdditionalSocialData.Load() - Invalid message identifier");
				}
			}
			
			Serializer.LoadMessage(stream, this.header);
			this.gameNo = Serializer.LoadInt(stream);
			this.memberNo = Serializer.LoadLong(stream);
			
			// Cleared before reading so repeated Load calls do not pile up elements.
			this.additionalSocialDataList.Clear();
			for (int nAdditionalSocialDataListLength = IPAddress.NetworkToHostOrder(stream.ReadInt32()), i = 0; i < nAdditionalSocialDataListLength; ++i)
			{
				// A fresh object per iteration keeps each list entry distinct; reusing one
				// instance would make every entry alias the last value read.
				AdditionalSocialData AdditionalSocialDataListElem = new AdditionalSocialData();
				Serializer.LoadMessage(stream, AdditionalSocialDataListElem);
				this.additionalSocialDataList.Add(AdditionalSocialDataListElem);
			}
		}
		
		public override void SetSubMessageFlag(Boolean bSubMessageFlag)
		{
			this.bSubMessageFlag = bSubMessageFlag;
		}
		
		public override Boolean GetSubMessageFlag()
		{
			return this.bSubMessageFlag;
		}
	} // class ReqSetAdditionalSocialData
} // namespace norveto
