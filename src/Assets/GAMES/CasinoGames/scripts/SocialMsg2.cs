/*
 * Defines four request messages about game mates and a friend list, each encoded to and decoded
 * from binary streams through the XDR Serializer. Every class keeps GetLength, Save and Load in
 * step over the same fields and order, with a big-endian message ID first when the message is not
 * embedded. Lists go out as a raw 4-byte big-endian count followed by each element, which is why
 * GetLength adds a literal 4 before summing the elements. ReqGetGameMateLimitCount carries only
 * the header, and ReqGetLineFriendList has no game number.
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
	/// Request with paging values, a list of string codes and a trailing boolean. Wire order is
	/// header, gameNo, memberNo, offset, count, code count, codes, setProfile.
	/// </summary>
	public sealed class ReqGetConditionalGameMateRelations : IMessage
	{
		public const int nMsgID = 50491498;
		private Boolean bSubMessageFlag;
		public ReqHeader header = new ReqHeader();
		
		public int gameNo;
		public Int64 memberNo;
		/// <summary>
		/// offset and count are sent as given; nothing here checks their range.
		/// </summary>
		public int offset;
		public int count;
		public List<String> relationCodeList = new List<String>();
		public Boolean setProfile;
		
		public ReqGetConditionalGameMateRelations()
		{
			this.bSubMessageFlag = false;
		}
		
		public override int GetID()
		{
			return nMsgID;
		}
		
		public override String GetName()
		{
			return "ReqGetConditionalGameMateRelations";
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
			nBodyLength += Serializer.GetIntLength(this.offset);
			nBodyLength += Serializer.GetIntLength(this.count);
			
			// Four bytes for the code count. With codes {"a","bc"}, the list section is 4 plus the
			// two Serializer string lengths.
			nBodyLength += 4;
			foreach (String RelationCodeListElem in this.relationCodeList)
			{
				nBodyLength += Serializer.GetStringLength(RelationCodeListElem, "utf-8");
			}
			
			nBodyLength += Serializer.GetBooleanLength(this.setProfile);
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
			Serializer.SaveInt(stream, this.offset);
			Serializer.SaveInt(stream, this.count);
			
			// The count goes out before the codes so Load can loop exactly that many times.
			stream.Write(IPAddress.HostToNetworkOrder(this.relationCodeList.Count));
			foreach (String RelationCodeListElem in this.relationCodeList)
			{
				Serializer.SaveString(stream, RelationCodeListElem, "utf-8");
			}
			
			Serializer.SaveBoolean(stream, this.setProfile);
		}
		
		public override void Load(BinaryReader stream)
		{
			if (!this.bSubMessageFlag)
			{
				int nMessageID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
				if (nMessageID != nMsgID)
				{
					throw new XDRException("ReqGetConditionalGameMateRelations.Load() - Invalid message identifier");
				}
			}
			
			Serializer.LoadMessage(stream, this.header);
			this.gameNo = Serializer.LoadInt(stream);
			this.memberNo = Serializer.LoadLong(stream);
			this.offset = Serializer.LoadInt(stream);
			this.count = Serializer.LoadInt(stream);
			
			// Cleared first so a reused instance holds only the codes from this stream.
			this.relationCodeList.Clear();
			// A zero or negative count reads no codes and leaves the list empty.
			for (int nRelationCodeListLength = IPAddress.NetworkToHostOrder(stream.ReadInt32()), i = 0; i < nRelationCodeListLength; ++i)
			{
				String RelationCodeListElem = Serializer.LoadString(stream, "utf-8");
				this.relationCodeList.Add(RelationCodeListElem);
			}
			
			// Read after the list because Save writes it last; moving it on one side only would
			// break the list parse.
			this.setProfile = Serializer.LoadBoolean(stream);
		}
		
		public override void SetSubMessageFlag(Boolean bSubMessageFlag)
		{
			this.bSubMessageFlag = bSubMessageFlag;
		}
		
		public override Boolean GetSubMessageFlag()
		{
			return this.bSubMessageFlag;
		}
	} // class ReqGetConditionalGameMateRelations

	/// <summary>
	/// Request naming a set of member identifiers. Each identifier is a long written through the
	/// Serializer after a raw 4-byte count, and setProfile follows the list.
	/// </summary>
	public sealed class ReqGetGameMateRelationsByMemberNoList : IMessage
	{
		public const int nMsgID = 119011146;
		private Boolean bSubMessageFlag;
		public ReqHeader header = new ReqHeader();
		
		public int gameNo;
		public Int64 memberNo;
		/// <summary>
		/// Duplicates are kept in order, since this is a List and Load appends every element it
		/// reads.
		/// </summary>
		public List<Int64> memberNoList = new List<Int64>();
		public Boolean setProfile;
		
		public ReqGetGameMateRelationsByMemberNoList()
		{
			this.bSubMessageFlag = false;
		}
		
		public override int GetID()
		{
			return nMsgID;
		}
		
		public override String GetName()
		{
			return "ReqGetGameMateRelationsByMemberNoList";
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
			
			// Example: three members add 4 for the count plus three GetLongLength terms.
			nBodyLength += 4;
			foreach (Int64 MemberNoListElem in this.memberNoList)
			{
				nBodyLength += Serializer.GetLongLength(MemberNoListElem);
			}
			
			nBodyLength += Serializer.GetBooleanLength(this.setProfile);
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
			
			stream.Write(IPAddress.HostToNetworkOrder(this.memberNoList.Count));
			foreach (Int64 MemberNoListElem in this.memberNoList)
			{
				Serializer.SaveLong(stream, MemberNoListElem);
			}
			
			Serializer.SaveBoolean(stream, this.setProfile);
		}
		
		public override void Load(BinaryReader stream)
		{
			if (!this.bSubMessageFlag)
			{
				int nMessageID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
				if (nMessageID != nMsgID)
				{
					throw new XDRException("ReqGetGameMateRelationsByMemberNoList.Load() - Invalid message identifier");
				}
			}
			
			Serializer.LoadMessage(stream, this.header);
			this.gameNo = Serializer.LoadInt(stream);
			this.memberNo = Serializer.LoadLong(stream);
			
			// Cleared so repeated Load calls on one instance do not append to the previous list.
			this.memberNoList.Clear();
			for (int nMemberNoListLength = IPAddress.NetworkToHostOrder(stream.ReadInt32()), i = 0; i < nMemberNoListLength; ++i)
			{
				Int64 MemberNoListElem = Serializer.LoadLong(stream);
				this.memberNoList.Add(MemberNoListElem);
			}
			
			this.setProfile = Serializer.LoadBoolean(stream);
		}
		
		public override void SetSubMessageFlag(Boolean bSubMessageFlag)
		{
			this.bSubMessageFlag = bSubMessageFlag;
		}
		
		public override Boolean GetSubMessageFlag()
		{
			return this.bSubMessageFlag;
		}
	} // class ReqGetGameMateRelationsByMemberNoList

	/// <summary>
	/// Header-only request: the body is just the header, with the ID before it when standalone.
	/// </summary>
	public sealed class ReqGetGameMateLimitCount : IMessage
	{
		public const int nMsgID = 81574890;
		private Boolean bSubMessageFlag;
		public ReqHeader header = new ReqHeader();
		
		public ReqGetGameMateLimitCount()
		{
			this.bSubMessageFlag = false;
		}
		
		public override int GetID()
		{
			return nMsgID;
		}
		
		public override String GetName()
		{
			return "ReqGetGameMateLimitCount";
		}
		
		public override int GetLength()
		{
			int nBodyLength = 0;
			
			if (!this.bSubMessageFlag)
			{
				nBodyLength += Serializer.GetIntLength(nMsgID);
			}
			
			// With the sub-message flag set, the header is the whole encoding.
			nBodyLength += Serializer.GetMessageLength(this.header);
			return nBodyLength;
		}
		
		public override void Save(BinaryWriter stream)
		{
			if (!this.bSubMessageFlag)
			{
				stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
			}
			
			Serializer.SaveMessage(stream, this.header);
		}
		
		public override void Load(BinaryReader stream)
		{
			if (!this.bSubMessageFlag)
			{
				int nMessageID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
				if (nMessageID != nMsgID)
				{
					throw new XDRException("ReqGetGameMateLimitCount.Load() - Invalid message identifier");
				}
			}
			
			Serializer.LoadMessage(stream, this.header);
		}
		
		public override void SetSubMessageFlag(Boolean bSubMessageFlag)
		{
			this.bSubMessageFlag = bSubMessageFlag;
		}
		
		public override Boolean GetSubMessageFlag()
		{
			return this.bSubMessageFlag;
		}
	} // class ReqGetGameMateLimitCount

	/// <summary>
	/// Request with a member identifier and paging offset and count but no game number, so after
	/// the header its layout differs from the other requests here.
	/// </summary>
	public sealed class ReqGetLineFriendList : IMessage
	{
		public const int nMsgID = 118014154;
		private Boolean bSubMessageFlag;
		public ReqHeader header = new ReqHeader();
		
		public Int64 memberNo;
		public int offset;
		public int count;
		
		public ReqGetLineFriendList()
		{
			this.bSubMessageFlag = false;
		}
		
		public override int GetID()
		{
			return nMsgID;
		}
		
		public override String GetName()
		{
			return "ReqGetLineFriendList";
		}
		
		public override int GetLength()
		{
			int nBodyLength = 0;
			
			if (!this.bSubMessageFlag)
			{
				nBodyLength += Serializer.GetIntLength(nMsgID);
			}
			
			// Order is header, memberNo, offset, count, and Save and Load follow it exactly.
			nBodyLength += Serializer.GetMessageLength(this.header);
			nBodyLength += Serializer.GetLongLength(this.memberNo);
			nBodyLength += Serializer.GetIntLength(this.offset);
			nBodyLength += Serializer.GetIntLength(this.count);
			return nBodyLength;
		}
		
		public override void Save(BinaryWriter stream)
		{
			if (!this.bSubMessageFlag)
			{
				stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
			}
			
			Serializer.SaveMessage(stream, this.header);
			Serializer.SaveLong(stream, this.memberNo);
			Serializer.SaveInt(stream, this.offset);
			Serializer.SaveInt(stream, this.count);
		}
		
		public override void Load(BinaryReader stream)
		{
			if (!this.bSubMessageFlag)
			{
				int nMessageID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
				if (nMessageID != nMsgID)
				{
					throw new XDRException("ReqGetLineFriendList.Load() - Invalid message identifier");
				}
			}
			
			Serializer.LoadMessage(stream, this.header);
			this.memberNo = Serializer.LoadLong(stream);
			this.offset = Serializer.LoadInt(stream);
			this.count = Serializer.LoadInt(stream);
		}
		
		public override void SetSubMessageFlag(Boolean bSubMessageFlag)
		{
			this.bSubMessageFlag = bSubMessageFlag;
		}
		
		public override Boolean GetSubMessageFlag()
		{
			return this.bSubMessageFlag;
		}
	} // class ReqGetLineFriendList
} // namespace norveto
