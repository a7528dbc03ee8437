/*
 * Packs a member number and a list of phone-number strings into one binary request and reads it
 * back. Save writes the optional big-endian ID, the header, memberNo, an Int32 count and then each
 * string as UTF-8. Load reads those fields in the same order. GetLength sums the same parts, so
 * the total grows with both the number of entries and the size of each encoded string.
 */
namespace norveto
{
	using System;
	using System.Collections.Generic;
	using System.IO;
	using System.Net;
	using XDR;
	using XDR.Translator;
	
	public sealed class ReqSetWhiteListWithPhoneNo : IMessage
	{
		/// <summary>
		/// Load throws XDRException when the leading Int32 is not this value.
		/// </summary>
		public const int nMsgID = 107643498;
		private bool bSubMessageFlag;
		public ReqHeader header = new ReqHeader();
		public long memberNo;
		public List<string> phoneNoList = new List<string>();
		
		public ReqSetWhiteListWithPhoneNo()
		{
			this.bSubMessageFlag = false;
		}
		
		public override int GetID()
		{
			return ReqSetWhiteListWithPhoneNo.nMsgID;
		}
		
		public override string GetName()
		{
			return "ReqSetWhiteListWithPhoneNo";
		}
		
		public override int GetLength()
		{
			int length = 0;
			
			if (!this.bSubMessageFlag)
				length += Serializer.GetIntLength(ReqSetWhiteListWithPhoneNo.nMsgID);
			
			length += Serializer.GetMessageLength(this.header);
			length += Serializer.GetLongLength(this.memberNo);
			// Four bytes for the count prefix, which is present even when the list is empty.
			length += 4;
			foreach (string value in this.phoneNoList)
				length += Serializer.GetStringLength(value, "utf-8");
			
			return length;
		}
		
		public override void Save(BinaryWriter stream)
		{
			if (!this.bSubMessageFlag)
				stream.Write(IPAddress.HostToNetworkOrder(ReqSetWhiteListWithPhoneNo.nMsgID));
			
			Serializer.SaveMessage(stream, this.header);
			Serializer.SaveLong(stream, this.memberNo);
			
			// The count must come before the strings; Load reads it to know how many strings
			// follow.
			stream.Write(IPAddress.HostToNetworkOrder(this.phoneNoList.Count));
			foreach (string value in this.phoneNoList)
				Serializer.SaveString(stream, value, "utf-8");
			
		}
		
		public override void Load(BinaryReader stream)
		{
			if (!this.bSubMessageFlag)
			{
				int nMsgId = IPAddress.NetworkToHostOrder(stream.ReadInt32());
				if (nMsgId != ReqSetWhiteListWithPhoneNo.nMsgID)
					throw new XDRException("ReqSetWhiteListWithPhoneNo.Load() - Invalid message identifier");
			}
			
			Serializer.LoadMessage(stream, this.header);
			this.memberNo = Serializer.LoadLong(stream);
			
			// Cleared so a reused instance keeps no earlier entries; a zero or negative count
			// leaves the list empty.
			this.phoneNoList.Clear();
			int listcountOfphoneNoList = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			for (int i = 0; i < listcountOfphoneNoList; i++)
			{
				string value = Serializer.LoadString(stream, "utf-8");
				this.phoneNoList.Add(value);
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
