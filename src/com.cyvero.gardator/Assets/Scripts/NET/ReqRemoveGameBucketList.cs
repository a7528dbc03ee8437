/*
 * Builds the request that deletes a set of buckets from one game, naming each by a GameBucketKey.
 * It moves to and from a binary stream as a header, the game number and a counted list of keys.
 * Its layout is the same as ReqGetGameBucketList apart from the message ID, so the ID check in
 * Load is what stops one from being read as the other.
 */
namespace norveto
{
	using System;
	using System.Collections.Generic;
	using System.Net;
	using XDR;
	
	/**
	 *	게임 버킷 리스트 삭제
	 */
	public sealed class ReqRemoveGameBucketList : XDR.IMessage
	{
		/**
		 *	default constructor
		 */
		public ReqRemoveGameBucketList()
		{
			bSubMessageFlag = false;
		}
		
		public const int nMsgID = 244981290;
		
		public override int GetID() { return nMsgID; }
		
		public override string GetName() { return "ReqRemoveGameBucketList"; }
		
		public override int GetLength()
		{
			int nLength = 0;
			
			if(bSubMessageFlag == false)
			{
				nLength += XDR.Translator.Serializer.GetIntLength(nMsgID);
			}
			
			nLength += XDR.Translator.Serializer.GetMessageLength(header);
			nLength += XDR.Translator.Serializer.GetIntLength(gameNo);
			nLength += sizeof(int); // array size
			foreach(GameBucketKey listVar in gameBucketKeyList)
			{
				// Each key adds the length that GetMessageLength reports for it, so the total
				// grows with the number of keys and the length of their bucket names.
				nLength += XDR.Translator.Serializer.GetMessageLength(listVar);			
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
			XDR.Translator.Serializer.SaveInt(stream, gameNo);
			// array size
			stream.Write( IPAddress.HostToNetworkOrder(gameBucketKeyList.Count) );
			foreach(GameBucketKey listVar in gameBucketKeyList)
			{
				XDR.Translator.Serializer.SaveMessage(stream, listVar);
			}
		}
		public override void Load(System.IO.BinaryReader stream)
		{
			if(bSubMessageFlag == false)
			{
				int nLoadedMsgID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
				if(nLoadedMsgID != nMsgID) { throw new XDR.XDRException("ReqRemoveGameBucketList.Load() - Invalid message identifier"); }
			}
			
			XDR.Translator.Serializer.LoadMessage(stream, header);
			gameNo = XDR.Translator.Serializer.LoadInt(stream);
			// Emptied first so that a reused instance holds only the keys from this stream.
			gameBucketKeyList.Clear();
			// array size
			int nArraySize = IPAddress.NetworkToHostOrder( stream.ReadInt32() );
			for(int i = 0; i < nArraySize; ++i)
			{
				// A fresh GameBucketKey for each element keeps the list entries independent, so
				// changing one key does not alter another.
				GameBucketKey listVar = new GameBucketKey();
				XDR.Translator.Serializer.LoadMessage(stream, listVar);
				gameBucketKeyList.Add(listVar);			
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
		
		public ReqHeader header = new ReqHeader(); // 요청 헤더
		public int gameNo; // 게임 일련 번호
		public List<GameBucketKey> gameBucketKeyList = new List<GameBucketKey>(); // 버킷 정보 리스트
		
		private bool bSubMessageFlag;
	};	
};
