using System.IO;
using System.Net;
using UnityEngine;
using XDR;
using XDR.Translator;

namespace norveto
{
	/// <summary>
	/// 토스트 - 로그아웃<br/>
	/// </summary>
	//#####################################################################################
	//### 메시지 자동 생성 툴을 통해 만들어진 코드입니다.                                ###
	//### 웬만하면 이 코드를 수정하지 마시고 툴 사용을 권장 드립니다.                   ###
	//#####################################################################################
	public sealed class AnsToastLogout : IMessage
	{
		// AnsToastLogout 상수들.
		public const int nMsgID = 120897802; // 토스트 - 로그아웃

		// 서브 메시지 처리 플래그 : 읽기, 쓰기를 하면서 길이 구하기 플래그로도 사용
		private bool bSubMessageFlag;

		// AnsToastLogout 멤버들.
		public AnsHeader header = new AnsHeader();
		public string returnMessage; // 리턴 메시지

		/// <summary>
		/// 생성자
		/// </summary>
		public AnsToastLogout()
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
			return "AnsToastLogout";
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
			nLen += Serializer.GetStringLength(returnMessage, "utf-8"); // 리턴 메시지 문자 크기
						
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
			Serializer.SaveString(stream, returnMessage, "utf-8"); // 리턴 메시지를 쓴다.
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
					throw new XDRException("AnsToastLogout.Load() - Invalid message identifier");
				}
			}
			Serializer.LoadMessage(stream, header); // 헤더를 읽는다.
			returnMessage = Serializer.LoadString(stream, "utf-8"); // 리턴 메시지를 읽는다.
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
