/*
 * Carries the reply to a request for the caller's own profile and turns it into bytes and back.
 * GetLength, Save and Load visit the same fields in the same order (optional ID, header, nested
 * profile, phoneNo, allowedPhoneBook, hangameId), so a field added to one must be added to the
 * other two at the same position.
 */
using System;
using System.IO;
using XDR;
using XDR.Translator;
using norveto;

namespace norveto
{
	/// <summary>
	/// 내 프로필 조회
	/// </summary>
	public sealed class AnsGetMyProfile : IMessage
	{
		public const Int32 nMsgID = 102838874;
		private bool bSubMessageFlag;
		// 공통 응답 헤더
		public AnsHeader header = new AnsHeader();
		// 사용자 프로필
		public Profile profile = new Profile();
		// 전화번호
		public String phoneNo;
		// 전화번호부 사용 여부
		public Boolean allowedPhoneBook;
		// 한게임 아이디
		public String hangameId;

		public AnsGetMyProfile()
		{
			bSubMessageFlag = false;
		}

		public override Int32 GetID()
		{
			return nMsgID;
		}

		public override String GetName()
		{
			return "AnsGetMyProfile";
		}

		public override Int32 GetLength()
		{
			Int32 nLength = 0;
			// With bSubMessageFlag set, Save writes no ID, so the length must skip it too or
			// GetLength would no longer equal the bytes Save writes.
			if (!bSubMessageFlag)
			{
				nLength += Serializer.GetIntLength(nMsgID);
			}
			nLength += Serializer.GetMessageLength(header);
			nLength += Serializer.GetMessageLength(profile);
			nLength += Serializer.GetStringLength(phoneNo, "utf-8");
			nLength += Serializer.GetBooleanLength(allowedPhoneBook);
			nLength += Serializer.GetStringLength(hangameId, "utf-8");
			return nLength;
		}

		public override void Save(BinaryWriter stream)
		{
			if (!bSubMessageFlag)
			{
				// HostToNetworkOrder byte-swaps on little-endian hosts so that BinaryWriter's
				// little-endian write puts the ID on the wire big-endian; Load undoes it with
				// NetworkToHostOrder.
				stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));
			}
			Serializer.SaveMessage(stream, header);
			Serializer.SaveMessage(stream, profile);
			Serializer.SaveString(stream, phoneNo, "utf-8");
			Serializer.SaveBoolean(stream, allowedPhoneBook);
			Serializer.SaveString(stream, hangameId, "utf-8");
		}

		public override void Load(BinaryReader stream)
		{
			if (!bSubMessageFlag)
			{
				var nMessageID = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
				// A different ID means the stream is positioned at another message type; throwing
				// here stops those bytes from being read as header and profile.
				if (nMessageID != nMsgID)
				{
					throw new XDRException("AnsGetMyProfile.Load() - Invalid message identifier");
				}
			}
			Serializer.LoadMessage(stream, header);
			Serializer.LoadMessage(stream, profile);
			phoneNo = Serializer.LoadString(stream, "utf-8");
			allowedPhoneBook = Serializer.LoadBoolean(stream);
			hangameId = Serializer.LoadString(stream, "utf-8");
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
