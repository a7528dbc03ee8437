/*
 * Holds a member number and a one-byte relation type as a short binary request. Save writes the
 * optional big-endian message ID, the header, memberNo and relationType. Load checks the ID and
 * reads the same three fields in the same order. GetLength sums the same sizes and reads the same
 * sub-message flag.
 */
namespace norveto
{
	using System.IO;
	using System.Net;
	using XDR;
	using XDR.Translator;
	
	public sealed class ReqGetRelationCount : IMessage
	{
		/// <summary>
		/// Load throws XDRException when the first Int32 read is not this value.
		/// </summary>
		public const int nMsgID = 42659514;
		/// <summary>
		/// Decides, for all three of GetLength, Save and Load, whether the ID is part of the bytes.
		/// </summary>
		private bool bSubMessageFlag;
		public ReqHeader header = new ReqHeader();
		public long memberNo;
		public sbyte relationType;
		
		public ReqGetRelationCount()
		{
			this.bSubMessageFlag = false;
		}
		
		public override int GetID()
		{
			return ReqGetRelationCount.nMsgID;
		}
		
		public override string GetName()
		{
			return "ReqGetRelationCount";
		}
		
		public override int GetLength()
		{
			int length = 0;
			
			if (!this.bSubMessageFlag)
				length += Serializer.GetIntLength(ReqGetRelationCount.nMsgID);
			
			length += Serializer.GetMessageLength(this.header);
			length += Serializer.GetLongLength(this.memberNo);
			length += Serializer.GetSByteLength(this.relationType);
			return length;
		}
		
		public override void Save(BinaryWriter stream)
		{
			if (!this.bSubMessageFlag)
				stream.Write(IPAddress.HostToNetworkOrder(ReqGetRelationCount.nMsgID));
			
			Serializer.SaveMessage(stream, this.header);
			Serializer.SaveLong(stream, this.memberNo);
			// The relation type is a signed byte, so it holds values from -128 to 127.
			Serializer.SaveSByte(stream, this.relationType);
		}
		
		public override void Load(BinaryReader stream)
		{
			if (!this.bSubMessageFlag)
			{
				int nMsgId = IPAddress.NetworkToHostOrder(stream.ReadInt32());
				if (nMsgId != ReqGetRelationCount.nMsgID)
					throw new XDRException("ReqGetRelationCount.Load() - Invalid message identifier");
			}
			
			Serializer.LoadMessage(stream, this.header);
			this.memberNo = Serializer.LoadLong(stream);
			this.relationType = Serializer.LoadSByte(stream);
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
