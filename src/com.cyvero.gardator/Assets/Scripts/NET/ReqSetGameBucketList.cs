/*
 * Builds the request that stores bucket values for one game. It is serialized as a header, the
 * game number and a counted list of GameBucketKeyValue entries, each carrying a member number,
 * bucket name and value. GetLength, Save and Load go through these in the same order, with a
 * big-endian message ID first unless the sub-message flag is set. The list count is written
 * directly by the stream as four big-endian bytes.
 */
namespace norveto
{
	using System;
	using System.Collections.Generic;
	using System.Net;
	using XDR;
	
	/**
	 *	게임 버킷 저장 요청
	 */
	public sealed class ReqSetGameBucketList : XDR.IMessage
	{
		/**
		 *	default constructor
		 */
		public ReqSetGameBucketList()
		{
			bSubMessageFlag = false;
		}
		
		public const int nMsgID = 252137050;
		
		public override int GetID() { return nMsgID; }
		
		public override string GetName() { return "ReqSetGameBucketList"; }
		
		public override int GetLength()
		{
			int nLength = 0;
			
			if(bSubMessageFlag == false)
			{
				nLength += XDR.Translator.Serializer.GetIntLength(nMsgID);
			}
			
			nLength += XDR.Translator.Serializer.GetMessageLength(header);
			nLength += XDR.Translator.Serializer.GetIntLength(gameNo);
			// For two entries, the list part is four bytes of count plus the GetMessageLength of
			// each of the two GameBucketKeyValue items.
			nLength += sizeof(int); // array size
			foreach(GameBucketKeyValue listVar in gameBucketKeyValueList)
			{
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
			stream.Write( IPAddress.HostToNetworkOrder(gameBucketKeyValueList.Count) );
			foreach(GameBucketKeyValue listVar in gameBucketKeyValueList)
			{
				XDR.Translator.Serializer.SaveMessage(stream, listVar);
			}
		}
		public override void Load(System.IO.BinaryReader stream)
		{
			if(bSubMessageFlag == false)
			{
				int nLoadedMsgID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
				if(nLoadedMsgID != nMsgID) { throw new XDR.XDRException("ReqSetGameBucketList.Load() - Invalid message identifier"); }
			}
			
			XDR.Translator.Serializer.LoadMessage(stream, header);
			gameNo = XDR.Translator.Serializer.LoadInt(stream);
			// Cleared before reading, so loading into a used instance replaces any entries left
			// from an earlier Load.
			gameBucketKeyValueList.Clear();
			// array size
			int nArraySize = IPAddress.NetworkToHostOrder( stream.ReadInt32() );
			for(int i = 0; i < nArraySize; ++i)
			{
				// Each element is a new GameBucketKeyValue filled by LoadMessage, so list entries
				// never share an instance.
				GameBucketKeyValue listVar = new GameBucketKeyValue();
				XDR.Translator.Serializer.LoadMessage(stream, listVar);
				gameBucketKeyValueList.Add(listVar);			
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
		public List<GameBucketKeyValue> gameBucketKeyValueList = new List<GameBucketKeyValue>(); // 버킷 키 벨류 리스트
		
		private bool bSubMessageFlag;
	};	
};
