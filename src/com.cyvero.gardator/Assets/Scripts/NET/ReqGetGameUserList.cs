/*
 * Holds a paged query for the members registered to a game and turns it into a byte stream and
 * back. It is made of a header, the requesting member number, the game number, a start row and a
 * row count. The fields go out and come back in one fixed order after a big-endian message ID.
 * GetLength, Save and Load all skip that ID together when the sub-message flag is true.
 */
namespace norveto
{
	using System.Net;
	using XDR;
	
	/**
	 *	게임 서버에 등록한 회원 리스트 조회
	 */
	public sealed class ReqGetGameUserList : XDR.IMessage
	{
		/**
		 *	default constructor
		 */
		public ReqGetGameUserList()
		{
			bSubMessageFlag = false;
		}
		
		public const int nMsgID = 52263050;
		
		public override int GetID() { return nMsgID; }
		
		public override string GetName() { return "ReqGetGameUserList"; }
		
		public override int GetLength()
		{
			int nLength = 0;
			
			if(bSubMessageFlag == false)
			{
				nLength += XDR.Translator.Serializer.GetIntLength(nMsgID);
			}
			
			nLength += XDR.Translator.Serializer.GetMessageLength(header);
			nLength += XDR.Translator.Serializer.GetLongLength(requesterMemberNo);
			nLength += XDR.Translator.Serializer.GetIntLength(gameNo);
			nLength += XDR.Translator.Serializer.GetIntLength(offset);
			nLength += XDR.Translator.Serializer.GetIntLength(count);
			
			return nLength;
		}
		
		public override void Save(System.IO.BinaryWriter stream)
		{
			if(bSubMessageFlag == false)
			{
				stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
			}
			
			XDR.Translator.Serializer.SaveMessage(stream, header);
			XDR.Translator.Serializer.SaveLong(stream, requesterMemberNo);
			XDR.Translator.Serializer.SaveInt(stream, gameNo);
			// offset and count are written exactly as set, so keeping them inside the ranges noted
			// on the fields is left to the caller.
			XDR.Translator.Serializer.SaveInt(stream, offset);
			XDR.Translator.Serializer.SaveInt(stream, count);
		}
		public override void Load(System.IO.BinaryReader stream)
		{
			if(bSubMessageFlag == false)
			{
				// HostToNetworkOrder on save and NetworkToHostOrder here together keep the ID
				// big-endian on the wire, whatever the byte order of the machine.
				int nLoadedMsgID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
				if(nLoadedMsgID != nMsgID) { throw new XDR.XDRException("ReqGetGameUserList.Load() - Invalid message identifier"); }
			}
			
			XDR.Translator.Serializer.LoadMessage(stream, header);
			requesterMemberNo = XDR.Translator.Serializer.LoadLong(stream);
			gameNo = XDR.Translator.Serializer.LoadInt(stream);
			offset = XDR.Translator.Serializer.LoadInt(stream);
			count = XDR.Translator.Serializer.LoadInt(stream);
		}
		
		public override void SetSubMessageFlag(bool bSubMessageFlag)
		{
			this.bSubMessageFlag = bSubMessageFlag;
		}
		public override bool GetSubMessageFlag()
		{
			return this.bSubMessageFlag;
		}
		
		public ReqHeader header = new ReqHeader(); // 게임 서버 요청 헤더
		public long requesterMemberNo; // 요청 회원 일련 번호 (플랫폼형 서비스는 -1)
		public int gameNo; // 게임 일련 번호
		public int offset; // 조회 시작 Row (0이상)
		public int count; // 조회 수 (1이상 최대 100)
		
		private bool bSubMessageFlag;
	};	
};
