/*
 * Carries the answer to a profile lookup by HID: the header, the HID strings that were asked for
 * and a map from HID to Profile, all encoded to and from a binary stream. Strings, both in hidList
 * and as map keys, are UTF-8 encoded through Serializer, and GetLength walks the same items Save
 * writes.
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
	/// 사용자 리스트 조회 by HID 리스트 (Profile 객체)
	/// </summary>
	public sealed class AnsGetProfileListByHidList : IMessage
	{
		public const Int32 nMsgID = 150200346;
		private bool bSubMessageFlag;
		// 공통 응답 헤더
		public AnsHeader header = new AnsHeader();
		// 조회 HID 모음
		public List<String> hidList = new List<String>();
		// 사용자 프로필 맵 (key:HID, value:Profile 객체)
		public Dictionary<String, Profile> profileMap = new Dictionary<String, Profile>();

		public AnsGetProfileListByHidList()
		{
			bSubMessageFlag = false;
		}

		public override Int32 GetID()
		{
			return nMsgID;
		}

		public override String GetName()
		{
			return "AnsGetProfileListByHidList";
		}

		public override Int32 GetLength()
		{
			Int32 nLength = 0;
			if (!bSubMessageFlag)
			{
				nLength += Serializer.GetIntLength(nMsgID);
			}
			nLength += Serializer.GetMessageLength(header);
			// Four bytes for the hidList count precede the strings; the map likewise gets its own
			// 4-byte count, then a string length and a Profile length per entry.
			nLength += sizeof(Int32);
			foreach (String __obj in hidList)
			{
				nLength += Serializer.GetStringLength(__obj, "utf-8");
			}
			nLength += sizeof(Int32);
			foreach (KeyValuePair<String, Profile> __item in profileMap)
			{
				nLength += Serializer.GetStringLength(__item.Key, "utf-8");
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
			// Counts go out as big-endian Int32 values through the stream directly, while each HID
			// goes through SaveString.
			stream.Write(System.Net.IPAddress.HostToNetworkOrder(hidList.Count));
			foreach (String __obj in hidList)
			{
				Serializer.SaveString(stream, __obj, "utf-8");
			}
			stream.Write(System.Net.IPAddress.HostToNetworkOrder(profileMap.Count));
			foreach (KeyValuePair<String, Profile> __item in profileMap)
			{
				Serializer.SaveString(stream, __item.Key, "utf-8");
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
					throw new XDRException("AnsGetProfileListByHidList.Load() - Invalid message identifier");
				}
			}
			Serializer.LoadMessage(stream, header);
			// hidList and profileMap are cleared before refilling, so a reused instance holds only
			// the newly read entries.
			hidList.Clear();
			Int32 hidListCount = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
			for(Int32 __i=0; __i < hidListCount; __i++)
			{
				String __instance = Serializer.LoadString(stream, "utf-8");
				hidList.Add(__instance);
			}
			profileMap.Clear();
			Int32 profileMapCount = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
			for(Int32 __i=0; __i < profileMapCount; __i++)
			{
				String __key = Serializer.LoadString(stream, "utf-8");
				Profile __value = new Profile();
				Serializer.LoadMessage(stream, __value);
				// The default Dictionary compares string keys by ordinal equality, so a HID
				// repeated in the stream makes Add throw ArgumentException.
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
