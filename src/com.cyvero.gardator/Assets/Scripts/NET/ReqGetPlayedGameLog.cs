/*
 * Defines two messages. The first is a request for the recently played game data of one member,
 * filtered by a list of game numbers. The second is GameBucketKey, a member number and bucket name
 * pair that the bucket list requests embed as list elements. Each class computes its size, writes
 * itself and reads itself field by field in one shared order. Its big-endian message ID goes in
 * front unless the sub-message flag marks it as nested.
 */
namespace norveto
{
	using System;
	using System.Collections.Generic;
	using System.Net;
	using XDR;
	
	/**
	 *	최근 플레이 한 게임 정보 요청 메시지
	 */
	public sealed class ReqGetPlayedGameLog : XDR.IMessage
	{
		/**
		 *	default constructor
		 */
		public ReqGetPlayedGameLog()
		{
			bSubMessageFlag = false;
		}
		
		public const int nMsgID = 31684010;
		
		public override int GetID() { return nMsgID; }
		
		public override string GetName() { return "ReqGetPlayedGameLog"; }
		
		public override int GetLength()
		{
			int nLength = 0;
			
			if(bSubMessageFlag == false)
			{
				nLength += XDR.Translator.Serializer.GetIntLength(nMsgID);
			}
			
			nLength += XDR.Translator.Serializer.GetMessageLength(header);
			nLength += XDR.Translator.Serializer.GetLongLength(memberNo);
			// With three game numbers, the length is the ID (if written), the header, the member
			// number, four bytes for the count, and GetIntLength for each of the three entries.
			nLength += sizeof(int); // array size
			foreach(int listVar in gameNoList)
			{
				nLength += XDR.Translator.Serializer.GetIntLength(listVar);			
			}
			
			return nLength;
		}
		
		public override void Save(System.IO.BinaryWriter stream)
		{
			if(bSubMessageFlag == false)
			{
				stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
			}
			
			XDR.Translator.Serializer.SaveMessage(stream, header);
			XDR.Translator.Serializer.SaveLong(stream, memberNo);
			// array size
			stream.Write( IPAddress.HostToNetworkOrder(gameNoList.Count) );
			// HostToNetworkOrder above writes a count of 3 as the bytes 00 00 00 03, which Load
			// turns back into 3 with NetworkToHostOrder before its loop.
			foreach(int listVar in gameNoList)
			{
				XDR.Translator.Serializer.SaveInt(stream, listVar);
			}
		}
		public override void Load(System.IO.BinaryReader stream)
		{
			if(bSubMessageFlag == false)
			{
				int nLoadedMsgID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
				if(nLoadedMsgID != nMsgID) { throw new XDR.XDRException("ReqGetPlayedGameLog.Load() - Invalid message identifier"); }
			}
			
			XDR.Translator.Serializer.LoadMessage(stream, header);
			memberNo = XDR.Translator.Serializer.LoadLong(stream);
			gameNoList.Clear();
			// array size
			int nArraySize = IPAddress.NetworkToHostOrder( stream.ReadInt32() );
			// A count of zero or below runs no iterations and leaves gameNoList empty after the
			// Clear above.
			for(int i = 0; i < nArraySize; ++i)
			{
				int listVar = XDR.Translator.Serializer.LoadInt(stream);
				gameNoList.Add(listVar);			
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
		
		public ReqHeader header = new ReqHeader(); // 게임서버 요청 헤더
		public long memberNo; // 회원 일련 번호
		public List<int> gameNoList = new List<int>(); // 게임 일련 번호
		
		private bool bSubMessageFlag;
	};
	
	/**
	 *	버킷 키
	 */
	public sealed class GameBucketKey : XDR.IMessage
	{
		/**
		 *	default constructor
		 */
		public GameBucketKey()
		{
			bSubMessageFlag = false;
		}
		
		public const int nMsgID = 103552090;
		
		public override int GetID() { return nMsgID; }
		
		public override string GetName() { return "GameBucketKey"; }
		
		public override int GetLength()
		{
			int nLength = 0;
			
			if(bSubMessageFlag == false)
			{
				nLength += XDR.Translator.Serializer.GetIntLength(nMsgID);
			}
			
			// GameBucketKey has no header and no list, so its length is only the ID when
			// standalone, plus the member number and the UTF-8 bucket name.
			nLength += XDR.Translator.Serializer.GetLongLength(memberNo);
			nLength += XDR.Translator.Serializer.GetStringLength(bucketName, "utf-8");
			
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
		}
		public override void Load(System.IO.BinaryReader stream)
		{
			if(bSubMessageFlag == false)
			{
				int nLoadedMsgID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
				// A key stream that starts with a different ID throws before memberNo or
				// bucketName is changed.
				if(nLoadedMsgID != nMsgID) { throw new XDR.XDRException("GameBucketKey.Load() - Invalid message identifier"); }
			}
			
			memberNo = XDR.Translator.Serializer.LoadLong(stream);
			bucketName = XDR.Translator.Serializer.LoadString(stream, "utf-8");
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
		
		private bool bSubMessageFlag;
	};	
};
