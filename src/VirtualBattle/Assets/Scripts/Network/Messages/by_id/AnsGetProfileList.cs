using System;
using System.IO;
using System.Net;
using System.Collections.Generic;
using UnityEngine;
using XDR;
using XDR.Translator;

namespace norveto
{
	/// <summary>
	/// 프로필 리스트 조회<br/>
	/// </summary>
	//#####################################################################################
	//### 메시지 자동 생성 툴을 통해 만들어진 코드입니다.                                ###
	//### 웬만하면 이 코드를 수정하지 마시고 툴 사용을 권장 드립니다.                   ###
	//#####################################################################################
	public sealed class AnsGetProfileList : IMessage
	{
		// AnsGetProfileList 상수들.
		public const int nMsgID = 223005978; // 프로필 리스트 조회

		// 서브 메시지 처리 플래그 : 읽기, 쓰기를 하면서 길이 구하기 플래그로도 사용
		private bool bSubMessageFlag;

		// AnsGetProfileList 멤버들.
		public AnsHeader header = new AnsHeader();
		public List<long> memberNoList = new List<long>(); // 회원 식별 번호 리스트
		public Dictionary<long, Profile> profileMap = new Dictionary<long, Profile>(); // 프로필 리스트

		/// <summary>
		/// 생성자
		/// </summary>
		public AnsGetProfileList()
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
			return "AnsGetProfileList";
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
			nLen += 4; // 회원 식별 번호 리스트의 길이를 나타내는 필드의 길이
			for (int i = 0; i < memberNoList.Count; i++)
			{
				long _memberNoList = (long)memberNoList[i];
				nLen += Serializer.GetLongLength(_memberNoList); // 회원 식별 번호 리스트
			}
			nLen += 4; // 프로필 리스트 길이를 나타내는 필드의 길이
			foreach (KeyValuePair<long, Profile> _profileMap in profileMap)
			{
				nLen += Serializer.GetLongLength(_profileMap.Key); // 프로필 리스트
				nLen += Serializer.GetMessageLength(_profileMap.Value);
			}
						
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
			stream.Write(IPAddress.HostToNetworkOrder(memberNoList.Count)); // 회원 식별 번호 리스트의 길이를 나타내는 필드를 쓴다.
			for (int i = 0; i < memberNoList.Count; i++)
			{
				long _memberNoList = (long)memberNoList[i];
				Serializer.SaveLong(stream, _memberNoList); // 회원 식별 번호 리스트를 쓴다.
			}
			stream.Write(IPAddress.HostToNetworkOrder(profileMap.Count)); // 프로필 리스트 길이를 나타내는 필드를 쓴다.
			foreach (KeyValuePair<long, Profile> _profileMap in profileMap)
			{
				Serializer.SaveLong(stream, _profileMap.Key); // 프로필 리스트를 쓴다.
				Serializer.SaveMessage(stream, _profileMap.Value);
			}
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
					throw new XDRException("AnsGetProfileList.Load() - Invalid message identifier");
				}
			}
			Serializer.LoadMessage(stream, header); // 헤더를 읽는다.
			memberNoList.Clear(); // 회원 식별 번호 리스트의 기존 내용을 모두 지운다
			int nCapacity = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			for (int i = 0; i < nCapacity; i++)
			{
				long _memberNoList = Serializer.LoadLong(stream); // 회원 식별 번호 리스트를 읽는다.
				memberNoList.Add(_memberNoList); // 회원 식별 번호 리스트에 추가
			}
			profileMap.Clear(); // 프로필 리스트의 기존 내용을 모두 지운다
			int nCountMap = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			for (int i = 0; i < nCountMap; i++)
			{
				long _profileMapKey = Serializer.LoadLong(stream); // 프로필 리스트를 읽는다.
				Profile _profileMapValue = new Profile();
				Serializer.LoadMessage(stream, _profileMapValue);
				profileMap.Add(_profileMapKey, _profileMapValue); // 프로필 리스트에 추가
			}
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
