using System.IO;
using System.Net;
using UnityEngine;
using XDR;
using XDR.Translator;

namespace norveto
{
	/// <summary>
	/// 토스트 - OAuth 토큰을 이용한 회원 매핑<br/>
	/// </summary>
	//#####################################################################################
	//### 메시지 자동 생성 툴을 통해 만들어진 코드입니다.                                ###
	//### 웬만하면 이 코드를 수정하지 마시고 툴 사용을 권장 드립니다.                   ###
	//#####################################################################################
	public sealed class AnsToastMappingByOAuth : IMessage
	{
		// AnsToastMappingByOAuth 상수들.
		public const int nMsgID = 38871098; // 토스트 - OAuth 토큰을 이용한 회원 매핑

		// 서브 메시지 처리 플래그 : 읽기, 쓰기를 하면서 길이 구하기 플래그로도 사용
		private bool bSubMessageFlag;

		// AnsToastMappingByOAuth 멤버들.
		public AnsHeader header = new AnsHeader();
		public ToastLoginAnsMemberData memberData = new ToastLoginAnsMemberData(); // 회원 데이터
		public string token; // GPM 토큰
		public string oAuthAccessToken; // NHN에서 발급한 OAuth access token
		public string returnMessage; // 리턴 메시지
		public string reserved; // 예약 필드

		/// <summary>
		/// 생성자
		/// </summary>
		public AnsToastMappingByOAuth()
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
			return "AnsToastMappingByOAuth";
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
			nLen += Serializer.GetMessageLength(header); // 헤더 크기
			nLen += Serializer.GetMessageLength(memberData); // 회원 데이터 크기
			nLen += Serializer.GetStringLength(token, "utf-8"); // GPM 토큰 문자 크기
			nLen += Serializer.GetStringLength(oAuthAccessToken, "utf-8"); // NHN에서 발급한 OAuth access token 문자 크기
			nLen += Serializer.GetStringLength(returnMessage, "utf-8"); // 리턴 메시지 문자 크기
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
			Serializer.SaveMessage(stream, header); // 헤더를 쓴다.
			Serializer.SaveMessage(stream, memberData); // 회원 데이터를 쓴다.
			Serializer.SaveString(stream, token, "utf-8"); // GPM 토큰를 쓴다.
			Serializer.SaveString(stream, oAuthAccessToken, "utf-8"); // NHN에서 발급한 OAuth access token를 쓴다.
			Serializer.SaveString(stream, returnMessage, "utf-8"); // 리턴 메시지를 쓴다.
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
					throw new XDRException("AnsToastMappingByOAuth.Load() - Invalid message identifier");
				}
			}
			Serializer.LoadMessage(stream, header); // 헤더를 읽는다.
			Serializer.LoadMessage(stream, memberData); // 회원 데이터를 읽는다.
			token = Serializer.LoadString(stream, "utf-8"); // GPM 토큰를 읽는다.
			oAuthAccessToken = Serializer.LoadString(stream, "utf-8"); // NHN에서 발급한 OAuth access token를 읽는다.
			returnMessage = Serializer.LoadString(stream, "utf-8"); // 리턴 메시지를 읽는다.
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
