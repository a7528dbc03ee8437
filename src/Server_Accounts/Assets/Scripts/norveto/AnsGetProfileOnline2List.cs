/*
 * Carries the answer to an online-status list query: the header, member numbers and a map from
 * member number to ProfileOnline2, encoded to and from a binary stream. Its layout matches
 * AnsGetProfileOnlineList field for field except for the map's value type and the message ID,
 * which Load checks first.
 */
using System;
using System.Collections.Generic;
using System.IO;
using XDR;
using XDR.Translator;
using norveto;

namespace norveto
{
	/// <summary>
	/// 사용자 리스트 온라인 조회 2
	/// 
	/// 기존 getProfileOnlineList 와 대체하여, hasProfile, isMyWorld 속성값 제공
	/// </summary>
	public sealed class AnsGetProfileOnline2List : IMessage
	{
		public const Int32 nMsgID = 175477258;
		private bool bSubMessageFlag;
		// 공통 응답 헤더
		public AnsHeader header = new AnsHeader();
		// 회원번호 목록
		public List<Int64> memberNoList = new List<Int64>();
		// 사용자 프로필 맵 (key:회원번호, value:ProfileOnline2 객체)
		public Dictionary<Int64, ProfileOnline2> profileMap = new Dictionary<Int64, ProfileOnline2>();

		public AnsGetProfileOnline2List()
		{
			bSubMessageFlag = false;
		}

		public override Int32 GetID()
		{
			return nMsgID;
		}

		public override String GetName()
		{
			return "AnsGetProfileOnline2List";
		}

		public override Int32 GetLength()
		{
			Int32 nLength = 0;
			if (!bSubMessageFlag)
			{
				nLength += Serializer.GetIntLength(nMsgID);
			}
			// Sizes follow Save order: header, a 4-byte list count and one long per member number,
			// then a 4-byte map count and a long key plus ProfileOnline2 length per entry.
			nLength += Serializer.GetMessageLength(header);
			nLength += sizeof(Int32);
			foreach (Int64 __obj in memberNoList)
			{
				nLength += Serializer.GetLongLength(__obj);
			}
			nLength += sizeof(Int32);
			foreach (KeyValuePair<Int64, ProfileOnline2> __item in profileMap)
			{
				nLength += Serializer.GetLongLength(__item.Key);
				nLength += Serializer.GetMessageLength(__item.Value);
			}
			return nLength;
		}

		public override void Save(BinaryWriter stream)
		{
			if (!bSubMessageFlag)
			{
				stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));
			}
			Serializer.SaveMessage(stream, header);
			stream.Write(System.Net.IPAddress.HostToNetworkOrder(memberNoList.Count));
			foreach (Int64 __obj in memberNoList)
			{
				Serializer.SaveLong(stream, __obj);
			}
			// The map count is written separately from memberNoList.Count; nothing here requires
			// the two to match.
			stream.Write(System.Net.IPAddress.HostToNetworkOrder(profileMap.Count));
			foreach (KeyValuePair<Int64, ProfileOnline2> __item in profileMap)
			{
				Serializer.SaveLong(stream, __item.Key);
				Serializer.SaveMessage(stream, __item.Value);
			}
		}

		public override void Load(BinaryReader stream)
		{
			if (!bSubMessageFlag)
			{
				var nMessageID = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
				if (nMessageID != nMsgID)
				{
					throw new XDRException("AnsGetProfileOnline2List.Load() - Invalid message identifier");
				}
			}
			Serializer.LoadMessage(stream, header);
			// Each collection is cleared before reading so Load on a reused object yields only
			// this stream's entries.
			memberNoList.Clear();
			Int32 memberNoListCount = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
			for(Int32 __i=0; __i < memberNoListCount; __i++)
			{
				Int64 __instance = Serializer.LoadLong(stream);
				memberNoList.Add(__instance);
			}
			profileMap.Clear();
			Int32 profileMapCount = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
			for(Int32 __i=0; __i < profileMapCount; __i++)
			{
				Int64 __key = Serializer.LoadLong(stream);
				// A new ProfileOnline2 per entry keeps map values independent; a member number
				// repeated in the stream makes Dictionary.Add throw.
				ProfileOnline2 __value = new ProfileOnline2();
				Serializer.LoadMessage(stream, __value);
				profileMap.Add(__key, __value);
			}
		}

		public override void SetSubMessageFlag(bool bSubMessageFlag)
		{
			this.bSubMessageFlag = bSubMessageFlag;
		}

		public override bool GetSubMessageFlag()
		{
			return bSubMessageFlag;
		}
	}
}
