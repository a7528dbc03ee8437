/*
 * Carries a member number, a UTF-8 string code and an offset and count as one binary request. Save
 * writes the optional ID, then the header, memberNo, idpCode, offset and count. Load reads them in
 * the same order, and GetLength adds up the same parts. Because of the string, the total length
 * depends on its encoded content as well as on the header.
 */
namespace norveto
{
	using System.IO;
	using System.Net;
	using XDR;
	using XDR.Translator;
	
	public sealed class ReqGetIdpIdOnWhiteList : IMessage
	{
		/// <summary>
		/// The first Int32 on the wire when the sub-message flag is clear; Load throws if it
		/// differs.
		/// </summary>
		public const int nMsgID = 147194970;
		private bool bSubMessageFlag;
		public ReqHeader header = new ReqHeader();
		public long memberNo;
		public string idpCode;
		public int offset;
		public int count;
		
		public ReqGetIdpIdOnWhiteList()
		{
			this.bSubMessageFlag = false;
		}
		
		public override int GetID()
		{
			return ReqGetIdpIdOnWhiteList.nMsgID;
		}
		
		public override string GetName()
		{
			return "ReqGetIdpIdOnWhiteList";
		}
		
		public override int GetLength()
		{
			int length = 0;
			
			if (!this.bSubMessageFlag)
				length += Serializer.GetIntLength(ReqGetIdpIdOnWhiteList.nMsgID);
			
			length += Serializer.GetMessageLength(this.header);
			length += Serializer.GetLongLength(this.memberNo);
			// The same encoding name is passed here, in Save and in Load; changing only one of
			// them would make the computed length or the read disagree with what was written.
			length += Serializer.GetStringLength(this.idpCode, "utf-8");
			length += Serializer.GetIntLength(this.offset);
			length += Serializer.GetIntLength(this.count);
			return length;
		}
		
		public override void Save(BinaryWriter stream)
		{
			if (!this.bSubMessageFlag)
				stream.Write(IPAddress.HostToNetworkOrder(ReqGetIdpIdOnWhiteList.nMsgID));
			
			Serializer.SaveMessage(stream, this.header);
			Serializer.SaveLong(stream, this.memberNo);
			Serializer.SaveString(stream, this.idpCode, "utf-8");
			// The two ints follow the string, so Load can only reach them after the string has
			// been read in full.
			Serializer.SaveInt(stream, this.offset);
			Serializer.SaveInt(stream, this.count);
		}
		
		public override void Load(BinaryReader stream)
		{
			if (!this.bSubMessageFlag)
			{
				int nMsgId = IPAddress.NetworkToHostOrder(stream.ReadInt32());
				if (nMsgId != ReqGetIdpIdOnWhiteList.nMsgID)
					throw new XDRException("ReqGetIdpIdOnWhiteList.Load() - Invalid message identifier");
			}
			
			Serializer.LoadMessage(stream, this.header);
			this.memberNo = Serializer.LoadLong(stream);
			this.idpCode = Serializer.LoadString(stream, "utf-8");
			this.offset = Serializer.LoadInt(stream);
			this.count = Serializer.LoadInt(stream);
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
