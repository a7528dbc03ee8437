/*
 * Holds one bucket entry for a member (member number, bucket name and a string value) and converts
 * it to and from a binary stream. GetLength, Save and Load all handle the same three fields in the
 * same order. An optional big-endian message ID comes first, and it is present only while the
 * sub-message flag is false. ReqSetGameBucketList carries a list of these entries.
 */
namespace norveto
{
	using System.Net;
	using XDR;
	
	/**
	 *	버킷 키 벨류
	 */
	public sealed class GameBucketKeyValue : XDR.IMessage
	{
		/**
		 *	default constructor
		 */
		public GameBucketKeyValue()
		{
			// A new instance starts as a standalone message, so its ID is counted, written and
			// expected until SetSubMessageFlag(true) is called.
			bSubMessageFlag = false;
		}
		
		public const int nMsgID = 213222922;
		
		public override int GetID() { return nMsgID; }
		
		public override string GetName() { return "GameBucketKeyValue"; }
		
		public override int GetLength()
		{
			int nLength = 0;
			
			if(bSubMessageFlag == false)
			{
				nLength += XDR.Translator.Serializer.GetIntLength(nMsgID);
			}
			
			nLength += XDR.Translator.Serializer.GetLongLength(memberNo);
			nLength += XDR.Translator.Serializer.GetStringLength(bucketName, "utf-8");
			nLength += XDR.Translator.Serializer.GetStringLength(value, "utf-8");
			
			return nLength;
		}
		
		public override void Save(System.IO.BinaryWriter stream)
		{
			if(bSubMessageFlag == false)
			{
				stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
			}
			
			XDR.Translator.Serializer.SaveLong(stream, memberNo);
			XDR.Translator.Serializer.SaveString(stream, bucketName, "utf-8");
			XDR.Translator.Serializer.SaveString(stream, value, "utf-8");
		}
		public override void Load(System.IO.BinaryReader stream)
		{
			if(bSubMessageFlag == false)
			{
				int nLoadedMsgID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
				// A stream positioned at a different message fails here, before any field is read,
				// and the fields keep their old values.
				if(nLoadedMsgID != nMsgID) { throw new XDR.XDRException("GameBucketKeyValue.Load() - Invalid message identifier"); }
			}
			
			memberNo = XDR.Translator.Serializer.LoadLong(stream);
			bucketName = XDR.Translator.Serializer.LoadString(stream, "utf-8");
			value = XDR.Translator.Serializer.LoadString(stream, "utf-8");
		}
		
		public override void SetSubMessageFlag(bool bSubMessageFlag)
		{
			this.bSubMessageFlag = bSubMessageFlag;
		}
		public override bool GetSubMessageFlag()
		{
			return this.bSubMessageFlag;
		}
		
		public long memberNo; // 회원 일련 번호
		public string bucketName; // 버킷명
		public string value; // 값
		
		private bool bSubMessageFlag;
	};	
};
