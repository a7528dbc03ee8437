/*
 * Serializes a member number, an int game number, an offset and a count as one binary request.
 * Save writes the optional ID, then the header and those four fields in the order declared. Load
 * reads them back in that order after checking the ID, and GetLength sums the same parts. The
 * private sub-message flag is read by all three and removes the ID when set.
 */
namespace norveto
{
	using System.IO;
	using System.Net;
	using XDR;
	using XDR.Translator;
	
	public sealed class ReqGetSuggestedWhiteList : IMessage
	{
		/// <summary>
		/// Load compares the first Int32 with this before reading the body and throws on a
		/// mismatch.
		/// </summary>
		public const int nMsgID = 190808666;
		private bool bSubMessageFlag;
		public ReqHeader header = new ReqHeader();
		public long memberNo;
		public int gameNo;
		public int offset;
		public int count;
		
		public ReqGetSuggestedWhiteList()
		{
			this.bSubMessageFlag = false;
		}
		
		public override int GetID()
		{
			return ReqGetSuggestedWhiteList.nMsgID;
		}
		
		public override string GetName()
		{
			return "ReqGetSuggestedWhiteList";
		}
		
		public override int GetLength()
		{
			int length = 0;
			
			if (!this.bSubMessageFlag)
				length += Serializer.GetIntLength(ReqGetSuggestedWhiteList.nMsgID);
			
			length += Serializer.GetMessageLength(this.header);
			length += Serializer.GetLongLength(this.memberNo);
			length += Serializer.GetIntLength(this.gameNo);
			length += Serializer.GetIntLength(this.offset);
			length += Serializer.GetIntLength(this.count);
			return length;
		}
		
		public override void Save(BinaryWriter stream)
		{
			if (!this.bSubMessageFlag)
				stream.Write(IPAddress.HostToNetworkOrder(ReqGetSuggestedWhiteList.nMsgID));
			
			Serializer.SaveMessage(stream, this.header);
			Serializer.SaveLong(stream, this.memberNo);
			// gameNo comes right after memberNo; its place in this order must match Load and
			// GetLength.
			Serializer.SaveInt(stream, this.gameNo);
			Serializer.SaveInt(stream, this.offset);
			Serializer.SaveInt(stream, this.count);
		}
		
		public override void Load(BinaryReader stream)
		{
			if (!this.bSubMessageFlag)
			{
				int nMsgId = IPAddress.NetworkToHostOrder(stream.ReadInt32());
				if (nMsgId != ReqGetSuggestedWhiteList.nMsgID)
					throw new XDRException("ReqGetSuggestedWhiteList.Load() - Invalid message identifier");
			}
			
			// The fields carry no tags, so their values come only from their position in the
			// stream.
			Serializer.LoadMessage(stream, this.header);
			this.memberNo = Serializer.LoadLong(stream);
			this.gameNo = Serializer.LoadInt(stream);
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
