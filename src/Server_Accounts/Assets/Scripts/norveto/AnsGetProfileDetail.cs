/*
 * Defines the reply to a detailed profile query plus two records it nests in lists, and encodes
 * each of them to and from a binary stream. IdpInfo and PunishInfo follow the same scheme as the
 * outer message: an ID prefix unless the sub-message flag is set, then their fields in a fixed
 * order. AnsGetProfileDetail writes its scalar fields first, then three count-prefixed lists, then
 * gameUserData; the wire order is set by Save and Load, not by the order the fields are declared
 * in. GetLength mirrors that layout so it matches the bytes Save produces.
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
	/// One ID-provider entry inside AnsGetProfileDetail.idpInfoList; its four fields are written
	/// and read as idpCode, idpId, expose, reserved.
	/// </summary>
	public sealed class IdpInfo : IMessage
	{
		public const Int32 nMsgID = 91724554;
		private bool bSubMessageFlag;
		public String idpCode;
		public String idpId;
		public Boolean expose;
		public String reserved;

		public IdpInfo()
		{
			bSubMessageFlag = false;
		}

		public override Int32 GetID()
		{
			return nMsgID;
		}

		public override String GetName()
		{
			return "IdpInfo";
		}

		/// <summary>
		/// Sums the sizes of the four fields in Save order, adding the ID only when this is not a
		/// sub-message.
		/// </summary>
		public override Int32 GetLength()
		{
			Int32 nLength = 0;
			if (!bSubMessageFlag)
			{
				nLength += Serializer.GetIntLength(nMsgID);
			}
			nLength += Serializer.GetStringLength(idpCode, "utf-8");
			nLength += Serializer.GetStringLength(idpId, "utf-8");
			nLength += Serializer.GetBooleanLength(expose);
			nLength += Serializer.GetStringLength(reserved, "utf-8");
			return nLength;
		}

		public override void Save(BinaryWriter stream)
		{
			if (!bSubMessageFlag)
			{
				stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));
			}
			Serializer.SaveString(stream, idpCode, "utf-8");
			Serializer.SaveString(stream, idpId, "utf-8");
			Serializer.SaveBoolean(stream, expose);
			Serializer.SaveString(stream, reserved, "utf-8");
		}

		/// <summary>
		/// Overwrites all four fields from the stream; an ID mismatch throws XDRException before
		/// any field is touched, leaving the previous values in place.
		/// </summary>
		public override void Load(BinaryReader stream)
		{
			if (!bSubMessageFlag)
			{
				var nMessageID = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
				if (nMessageID != nMsgID)
				{
					throw new XDRException("IdpInfo.Load() - Invalid message identifier");
				}
			}
			idpCode = Serializer.LoadString(stream, "utf-8");
			idpId = Serializer.LoadString(stream, "utf-8");
			expose = Serializer.LoadBoolean(stream);
			reserved = Serializer.LoadString(stream, "utf-8");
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
	/// <summary>
	/// One entry of AnsGetProfileDetail.punishInfoList, laid out as punishCode, punishCount as a
	/// 32-bit integer, punishValidDate and reserved.
	/// </summary>
	public sealed class PunishInfo : IMessage
	{
		public const Int32 nMsgID = 167442410;
		private bool bSubMessageFlag;
		public String punishCode;
		public Int32 punishCount;
		public String punishValidDate;
		public String reserved;

		public PunishInfo()
		{
			bSubMessageFlag = false;
		}

		public override Int32 GetID()
		{
			return nMsgID;
		}

		public override String GetName()
		{
			return "PunishInfo";
		}

		public override Int32 GetLength()
		{
			Int32 nLength = 0;
			if (!bSubMessageFlag)
			{
				nLength += Serializer.GetIntLength(nMsgID);
			}
			nLength += Serializer.GetStringLength(punishCode, "utf-8");
			nLength += Serializer.GetIntLength(punishCount);
			nLength += Serializer.GetStringLength(punishValidDate, "utf-8");
			nLength += Serializer.GetStringLength(reserved, "utf-8");
			return nLength;
		}

		public override void Save(BinaryWriter stream)
		{
			if (!bSubMessageFlag)
			{
				stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));
			}
			Serializer.SaveString(stream, punishCode, "utf-8");
			Serializer.SaveInt(stream, punishCount);
			Serializer.SaveString(stream, punishValidDate, "utf-8");
			Serializer.SaveString(stream, reserved, "utf-8");
		}

		public override void Load(BinaryReader stream)
		{
			if (!bSubMessageFlag)
			{
				// The ID is read as a big-endian Int32 and converted back to host order before
				// comparing, matching how Save wrote it.
				var nMessageID = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
				if (nMessageID != nMsgID)
				{
					throw new XDRException("PunishInfo.Load() - Invalid message identifier");
				}
			}
			punishCode = Serializer.LoadString(stream, "utf-8");
			punishCount = Serializer.LoadInt(stream);
			punishValidDate = Serializer.LoadString(stream, "utf-8");
			reserved = Serializer.LoadString(stream, "utf-8");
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
	/// <summary>
	/// 사용자 상세 프로필 조회
	/// </summary>
	public sealed class AnsGetProfileDetail : IMessage
	{
		/// <summary>
		/// Identifies this message type on the wire; Load rejects a stream whose leading Int32
		/// differs.
		/// </summary>
		public const Int32 nMsgID = 140591610;
		private bool bSubMessageFlag;
		// 공통 응답 헤더
		public AnsHeader header = new AnsHeader();
		// 사용자 프로필
		public Profile profile = new Profile();
		// 닉네임 변경여부 변경된 닉네임 인식(false, true)
		public Boolean nicknameChanged;
		// 오늘의 한마디
		public String todayWord;
		// 성별정보 공개여부
		public Boolean exposeGender;
		// 성별정보
		public String gender;
		// 나이정보 공개여부
		public Boolean exposeAge;
		// 나이정보(1~99)
		public SByte age;
		// 계정정지정보 게임번호(0:전체 서비스, 0보다 큰값:게임번호에 해당하는 페이지에서 접근차단)
		public Int32 adminGameNo;
		// ID PROVIDER 정보
		public List<IdpInfo> idpInfoList = new List<IdpInfo>();
		// 계정정지정보
		public List<PunishInfo> punishInfoList = new List<PunishInfo>();
		// 전화번호
		public String phoneNo;
		// 플레이한 게임번호 목록
		public List<Int32> playedGameNoList = new List<Int32>();
		// 게임별 사용자 데이터(DataContainer)
		public String gameUserData;

		public AnsGetProfileDetail()
		{
			bSubMessageFlag = false;
		}

		public override Int32 GetID()
		{
			return nMsgID;
		}

		public override String GetName()
		{
			return "AnsGetProfileDetail";
		}

		/// <summary>
		/// Each list costs a 4-byte count plus its elements, so an empty list still adds 4 bytes.
		/// For example, two idpInfoList entries, no punishments and three played games add 4 plus
		/// both entry lengths, then 4, then 4 plus three int lengths.
		/// </summary>
		public override Int32 GetLength()
		{
			Int32 nLength = 0;
			if (!bSubMessageFlag)
			{
				nLength += Serializer.GetIntLength(nMsgID);
			}
			nLength += Serializer.GetMessageLength(header);
			nLength += Serializer.GetMessageLength(profile);
			nLength += Serializer.GetBooleanLength(nicknameChanged);
			nLength += Serializer.GetStringLength(todayWord, "utf-8");
			nLength += Serializer.GetBooleanLength(exposeGender);
			nLength += Serializer.GetStringLength(gender, "utf-8");
			nLength += Serializer.GetBooleanLength(exposeAge);
			nLength += Serializer.GetSByteLength(age);
			nLength += Serializer.GetIntLength(adminGameNo);
			// phoneNo is counted here, before the lists, because Save writes it at this point even
			// though the field is declared after them.
			nLength += Serializer.GetStringLength(phoneNo, "utf-8");
			nLength += sizeof(Int32);
			foreach (IMessage __obj in idpInfoList)
			{
				nLength += Serializer.GetMessageLength(__obj);
			}
			nLength += sizeof(Int32);
			foreach (IMessage __obj in punishInfoList)
			{
				nLength += Serializer.GetMessageLength(__obj);
			}
			nLength += sizeof(Int32);
			foreach (Int32 __obj in playedGameNoList)
			{
				nLength += Serializer.GetIntLength(__obj);
			}
			nLength += Serializer.GetStringLength(gameUserData, "utf-8");
			return nLength;
		}

		/// <summary>
		/// Writes fields in the order Load reads them; reordering any line here without the same
		/// change in Load and GetLength corrupts every field after it.
		/// </summary>
		public override void Save(BinaryWriter stream)
		{
			if (!bSubMessageFlag)
			{
				stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));
			}
			Serializer.SaveMessage(stream, header);
			Serializer.SaveMessage(stream, profile);
			Serializer.SaveBoolean(stream, nicknameChanged);
			Serializer.SaveString(stream, todayWord, "utf-8");
			Serializer.SaveBoolean(stream, exposeGender);
			Serializer.SaveString(stream, gender, "utf-8");
			Serializer.SaveBoolean(stream, exposeAge);
			Serializer.SaveSByte(stream, age);
			Serializer.SaveInt(stream, adminGameNo);
			Serializer.SaveString(stream, phoneNo, "utf-8");
			// The list count goes out as a raw big-endian Int32 through the stream itself, then
			// each IdpInfo goes through SaveMessage.
			stream.Write(System.Net.IPAddress.HostToNetworkOrder(idpInfoList.Count));
			foreach (IMessage __obj in idpInfoList)
			{
				Serializer.SaveMessage(stream, __obj);
			}
			stream.Write(System.Net.IPAddress.HostToNetworkOrder(punishInfoList.Count));
			foreach (IMessage __obj in punishInfoList)
			{
				Serializer.SaveMessage(stream, __obj);
			}
			stream.Write(System.Net.IPAddress.HostToNetworkOrder(playedGameNoList.Count));
			foreach (Int32 __obj in playedGameNoList)
			{
				Serializer.SaveInt(stream, __obj);
			}
			Serializer.SaveString(stream, gameUserData, "utf-8");
		}

		/// <summary>
		/// Replaces the current contents with what the stream holds; header and profile are filled
		/// in place rather than reassigned, while the three lists are cleared and rebuilt.
		/// </summary>
		public override void Load(BinaryReader stream)
		{
			if (!bSubMessageFlag)
			{
				var nMessageID = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
				if (nMessageID != nMsgID)
				{
					throw new XDRException("AnsGetProfileDetail.Load() - Invalid message identifier");
				}
			}
			Serializer.LoadMessage(stream, header);
			Serializer.LoadMessage(stream, profile);
			nicknameChanged = Serializer.LoadBoolean(stream);
			todayWord = Serializer.LoadString(stream, "utf-8");
			exposeGender = Serializer.LoadBoolean(stream);
			gender = Serializer.LoadString(stream, "utf-8");
			exposeAge = Serializer.LoadBoolean(stream);
			age = Serializer.LoadSByte(stream);
			adminGameNo = Serializer.LoadInt(stream);
			phoneNo = Serializer.LoadString(stream, "utf-8");
			// Clearing first makes a second Load on the same object replace earlier entries rather
			// than append to them.
			idpInfoList.Clear();
			Int32 idpInfoListCount = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
			// A count of zero leaves the list empty; each pass builds a fresh IdpInfo so entries
			// never share state.
			for (Int32 __i = 0; __i < idpInfoListCount; __i++)
			{
				IdpInfo new_idpInfoList = new IdpInfo();
				Serializer.LoadMessage(stream, new_idpInfoList);
				idpInfoList.Add(new_idpInfoList);
			}
			punishInfoList.Clear();
			Int32 punishInfoListCount = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
			for (Int32 __i = 0; __i < punishInfoListCount; __i++)
			{
				PunishInfo new_punishInfoList = new PunishInfo();
				Serializer.LoadMessage(stream, new_punishInfoList);
				punishInfoList.Add(new_punishInfoList);
			}
			// Played game numbers are plain Int32 values, so they are read with LoadInt rather
			// than as nested messages.
			playedGameNoList.Clear();
			Int32 playedGameNoListCount = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
			for(Int32 __i=0; __i < playedGameNoListCount; __i++)
			{
				Int32 __instance = Serializer.LoadInt(stream);
				playedGameNoList.Add(__instance);
			}
			// gameUserData is the last field, so it can only be read after all three lists have
			// consumed their entries.
			gameUserData = Serializer.LoadString(stream, "utf-8");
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
