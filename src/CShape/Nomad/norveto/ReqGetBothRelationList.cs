/*
 * Builds a request holding one member number and a list of target member numbers, and turns it
 * into bytes and back. The order is: optional message ID, header, memberNo, an Int32 list count,
 * then one long per target. GetLength, Save and Load walk the fields in that same order and share
 * the sub-message flag, which alone decides whether the ID is present. The list has no relation
 * type field, unlike the add and delete requests.
 */
namespace norveto
{
	using System;
	using System.Collections.Generic;
	using System.IO;
	using System.Net;
	using XDR;
	using XDR.Translator;
	
	public sealed class ReqGetBothRelationList : IMessage
	{
		/// <summary>
		/// Load compares the first Int32 against this and throws XDRException on a mismatch.
		/// </summary>
		public const int nMsgID = 137518730;
		private bool bSubMessageFlag;
		public ReqHeader header = new ReqHeader();
		public long memberNo;
		public List<long> targetMemberNoList = new List<long>();
		
		public ReqGetBothRelationList()
		{
			this.bSubMessageFlag = false;
		}
		
		public override int GetID()
		{
			return ReqGetBothRelationList.nMsgID;
		}
		
		public override string GetName()
		{
			return "ReqGetBothRelationList";
		}
		
		public override int GetLength()
		{
			int length = 0;
			
			if (!this.bSubMessageFlag)
				length += Serializer.GetIntLength(ReqGetBothRelationList.nMsgID);
			
			length += Serializer.GetMessageLength(this.header);
			length += Serializer.GetLongLength(this.memberNo);
			// The four bytes of the count prefix. For two targets the list part is 4 bytes plus
			// the length helper's size for each of the two longs.
			length += 4;
			foreach (long value in this.targetMemberNoList)
				length += Serializer.GetLongLength(value);
			
			return length;
		}
		
		public override void Save(BinaryWriter stream)
		{
			if (!this.bSubMessageFlag)
				stream.Write(IPAddress.HostToNetworkOrder(ReqGetBothRelationList.nMsgID));
			
			Serializer.SaveMessage(stream, this.header);
			Serializer.SaveLong(stream, this.memberNo);
			
			// Network byte order, the same order Load undoes with NetworkToHostOrder.
			stream.Write(IPAddress.HostToNetworkOrder(this.targetMemberNoList.Count));
			foreach (long value in this.targetMemberNoList)
				Serializer.SaveLong(stream, value);
			
		}
		
		public override void Load(BinaryReader stream)
		{
			if (!this.bSubMessageFlag)
			{
				int nMsgId = IPAddress.NetworkToHostOrder(stream.ReadInt32());
				if (nMsgId != ReqGetBothRelationList.nMsgID)
					throw new XDRException("ReqGetBothRelationList.Load() - Invalid message identifier");
			}
			
			Serializer.LoadMessage(stream, this.header);
			this.memberNo = Serializer.LoadLong(stream);
			
			// Emptied before filling, so the result holds only what this stream carried.
			this.targetMemberNoList.Clear();
			int listcountOftargetMemberNoList = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			for (int i = 0; i < listcountOftargetMemberNoList; i++)
			{
				long value = Serializer.LoadLong(stream);
				this.targetMemberNoList.Add(value);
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
