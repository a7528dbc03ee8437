using System.IO;
using System.Net;
using UnityEngine;
using XDR;
using XDR.Translator;

namespace norveto
{
	/// <summary>
	/// 회원 프로필 Online 데이터<br/>
	/// </summary>
	//#####################################################################################
	//### 메시지 자동 생성 툴을 통해 만들어진 코드입니다.                                ###
	//### 웬만하면 이 코드를 수정하지 마시고 툴 사용을 권장 드립니다.                   ###
	//#####################################################################################
	public sealed class ProfileOnline : IMessage
	{
		// ProfileOnline 상수들.
		public const int nMsgID = 228291466; // 회원 프로필 Online 데이터

		// 서브 메시지 처리 플래그 : 읽기, 쓰기를 하면서 길이 구하기 플래그로도 사용
		private bool bSubMessageFlag;

		// ProfileOnline 멤버들.
		public long memberNo; // 회원 식별 번호
		public string nickname; // 닉네임
		public string validCode; // 유효여부 코드
		public int recentlyPlayedGameNo; // 최근 플레이한 게임 번호
		public bool exposeOnline; // Online 정보 노출 여부
		public string lastLoginTime; // 최근 로그인시간
		public bool online; // Online 여부
		public string reserved; // 예약 필드

		/// <summary>
		/// 생성자
		/// </summary>
		public ProfileOnline()
		{
			this.bSubMessageFlag = false;  // 서브 메시지 처리 플래그
		}

		/// <summary>
		/// 메시지 아이디를 알려준다.
		/// </summary>
		public override int GetID()
		{
			return nMsgID;
		}

		/// <summary>
		/// 메시지 이름를 알려준다.
		/// </summary>
		public override string GetName()
		{
			return "ProfileOnline";
		}

		/// <summary>
		/// 메시지의 데이터 길이를 구한다.
		/// </summary>
		public override int GetLength()
		{
			int nLen = 0;
			if (!bSubMessageFlag)
			{
				nLen += Serializer.GetIntLength(nMsgID); // 메시지 아이디 크기
			}
			nLen += Serializer.GetLongLength(memberNo); // 회원 식별 번호 문자 크기
			nLen += Serializer.GetStringLength(nickname, "utf-8"); // 닉네임 문자 크기
			nLen += Serializer.GetStringLength(validCode, "utf-8"); // 유효여부 코드 문자 크기
			nLen += Serializer.GetIntLength(recentlyPlayedGameNo); // 최근 플레이한 게임 번호 문자 크기
			nLen += Serializer.GetBooleanLength(exposeOnline); // Online 정보 노출 여부 문자 크기
			nLen += Serializer.GetStringLength(lastLoginTime, "utf-8"); // 최근 로그인시간 문자 크기
			nLen += Serializer.GetBooleanLength(online); // Online 여부 문자 크기
			nLen += Serializer.GetStringLength(reserved, "utf-8"); // 예약 필드 문자 크기
						
			return nLen;
		}

		/// <summary>
		/// 메시지를 쓴다.
		/// </summary>
		/// <remarks>
		/// << 실제 XDR 소스와 다른점. >><br/>
		/// - 서브 메시지 메시지 처리에서 서브 메시지 메시지 아이디 정보도 처리하기 위해 이렇게 작성한다.
		/// </remarks>
		public override void Save(BinaryWriter stream)
		{
			if (!bSubMessageFlag)
			{
				stream.Write(IPAddress.HostToNetworkOrder(nMsgID)); // 메시지 아이디를 쓴다.
			}
			Serializer.SaveLong(stream, memberNo); // 회원 식별 번호를 쓴다.
			Serializer.SaveString(stream, nickname, "utf-8"); // 닉네임을 쓴다.
			Serializer.SaveString(stream, validCode, "utf-8"); // 유효여부 코드를 쓴다.
			Serializer.SaveInt(stream, recentlyPlayedGameNo); // 최근 플레이한 게임 번호를 쓴다.
			Serializer.SaveBoolean(stream, exposeOnline); // Online 정보 노출 여부를 쓴다.
			Serializer.SaveString(stream, lastLoginTime, "utf-8"); // 최근 로그인시간을 쓴다.
			Serializer.SaveBoolean(stream, online); // Online 여부를 쓴다.
			Serializer.SaveString(stream, reserved, "utf-8"); // 예약 필드를 쓴다.
		}

		/// <summary>
		/// 메시지를 읽는다.
		/// </summary>
		/// <remarks>
		/// << 실제 XDR 소스와 다른점. >><br/>
		/// - 서브 메시지 메시지 처리에서 서브 메시지 메시지 아이디 정보도 처리하기 위해 이렇게 작성한다.
		/// </remarks>
		public override void Load(BinaryReader stream)
		{
			if (!bSubMessageFlag)
			{
				int nMessageID = IPAddress.NetworkToHostOrder(stream.ReadInt32()); // 메시지 아이디를 읽는다.
				if (nMessageID != nMsgID) // 메시지 아이디가 다르면 예외!!! - 툴에서 자동 생성될 때 읽고 쓰는 순서가 틀리면 생기는 현상
				{
					throw new XDRException("ProfileOnline.Load() - Invalid message identifier");
				}
			}
			memberNo = Serializer.LoadLong(stream); // 회원 식별 번호를 읽는다.
			nickname = Serializer.LoadString(stream, "utf-8"); // 닉네임을 읽는다.
			validCode = Serializer.LoadString(stream, "utf-8"); // 유효여부 코드를 읽는다.
			recentlyPlayedGameNo = Serializer.LoadInt(stream); // 최근 플레이한 게임 번호를 읽는다.
			exposeOnline = Serializer.LoadBoolean(stream); // Online 정보 노출 여부를 읽는다.
			lastLoginTime = Serializer.LoadString(stream, "utf-8"); // 최근 로그인시간을 읽는다.
			online = Serializer.LoadBoolean(stream); // Online 여부를 읽는다.
			reserved = Serializer.LoadString(stream, "utf-8"); // 예약 필드를 읽는다.
		}

		/// <summary>
		/// 서브 메시지 처리 플래그를 설정한다.
		/// </summary>
		public override void SetSubMessageFlag(bool bSubMessageFlag)
		{
			this.bSubMessageFlag = bSubMessageFlag;
		}

		/// <summary>
		/// 서브 메시지 처리 플래그를 구한다.
		/// </summary>
		public override bool GetSubMessageFlag()
		{
			return bSubMessageFlag;
		}
	};
}
