/*
 * Packs a member number, a relation type and a list of other member numbers into one binary
 * request and reads it back. Save writes an optional big-endian message ID, then the header,
 * memberNo, relationType, a four-byte list count and each entry. Load reads the same fields in the
 * same order. GetLength adds up the same sizes, so a field added to one of the three must be added
 * to all of them.
 */
namespace norveto
{
	using System;
	using System.Collections.Generic;
	using System.IO;
	using System.Net;
	using XDR;
	using XDR.Translator;
	
	public sealed class ReqAddInRelationList : IMessage
	{
		/// <summary>
		/// Save writes this first and Load checks it; a different value makes Load throw
		/// XDRException.
		/// </summary>
		public const int nMsgID = 155525562;
		/// <summary>
		/// When true, the ID is left out of the count, the write and the read alike, so both ends
		/// must agree on the flag.
		/// </summary>
		private bool bSubMessageFlag;
		public ReqHeader header = new ReqHeader();
		public long memberNo;
		public sbyte relationType;
		public List<long> memberNoList = new List<long>();
		
		public ReqAddInRelationList()
		{
			this.bSubMessageFlag = false;
		}
		
		public override int GetID()
		{
			return ReqAddInRelationList.nMsgID;
		}
		
		public override string GetName()
		{
			return "ReqAddInRelationList";
		}
		
		public override int GetLength()
		{
			int length = 0;
			
			if (!this.bSubMessageFlag)
				length += Serializer.GetIntLength(ReqAddInRelationList.nMsgID);
			
			length += Serializer.GetMessageLength(this.header);
			length += Serializer.GetLongLength(this.memberNo);
			length += Serializer.GetSByteLength(this.relationType);
			// Four bytes for the Int32 count that Save writes ahead of the entries.
			length += 4;
			foreach (long value in this.memberNoList)
				length += Serializer.GetLongLength(value);
			
			return length;
		}
		
		public override void Save(BinaryWriter stream)
		{
			if (!this.bSubMessageFlag)
				stream.Write(IPAddress.HostToNetworkOrder(ReqAddInRelationList.nMsgID));
			
			Serializer.SaveMessage(stream, this.header);
			Serializer.SaveLong(stream, this.memberNo);
			Serializer.SaveSByte(stream, this.relationType);
			
			// The count is written in network byte order even for an empty list, so the list part
			// is never shorter than four bytes.
			stream.Write(IPAddress.HostToNetworkOrder(this.memberNoList.Count));
			foreach (long value in this.memberNoList)
				Serializer.SaveLong(stream, value);
			
		}
		
		public override void Load(BinaryReader stream)
		{
			if (!this.bSubMessageFlag)
			{
				int nMsgId = IPAddress.NetworkToHostOrder(stream.ReadInt32());
				if (nMsgId != ReqAddInRelationList.nMsgID)
					throw new XDRException("ReqAddInRelationList.Load() - Invalid message identifier");
			}
			
			Serializer.LoadMessage(stream, this.header);
			this.memberNo = Serializer.LoadLong(stream);
			this.relationType = Serializer.LoadSByte(stream);
			
			// Clearing first stops a reused object from appending to an earlier list; a zero or
			// negative count leaves it empty.
			this.memberNoList.Clear();
			int listcountOfmemberNoList = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			for (int i = 0; i < listcountOfmemberNoList; i++)
			{
				long value = Serializer.LoadLong(stream);
				this.memberNoList.Add(value);
			}
			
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
