/*
 * Defines five request messages that query released or currently serviced game client rows for one
 * OS. Two of them page through rows with an offset and count, and two pick rows by a list of game
 * numbers. The two whose names contain 2 add a UTF-8 market code right after the OS number. In
 * every class, GetLength sums the same fields that Save writes and Load reads, in the same order,
 * with a big-endian message ID in front only while the sub-message flag is false. Lists are sent
 * as a four-byte big-endian count followed by the elements.
 */
namespace norveto
{
	using System;
	using System.Collections.Generic;
	using System.Net;
	using XDR;
	
	/**
	 *	정식 릴리즈된 게임 클라이언트 Row 리스트 조회
	 */
	public sealed class ReqGetReleasedGameClientList : XDR.IMessage
	{
		/**
		 *	default constructor
		 */
		public ReqGetReleasedGameClientList()
		{
			// Every message here starts with the flag false, so the ID is part of the stream until
			// SetSubMessageFlag(true) marks the instance as nested in another message.
			bSubMessageFlag = false;
		}
		
		public const int nMsgID = 65591994;
		
		public override int GetID() { return nMsgID; }
		
		public override string GetName() { return "ReqGetReleasedGameClientList"; }
		
		public override int GetLength()
		{
			int nLength = 0;
			
			if(bSubMessageFlag == false)
			{
				nLength += XDR.Translator.Serializer.GetIntLength(nMsgID);
			}
			
			nLength += XDR.Translator.Serializer.GetMessageLength(header);
			// The order header, osNo, offset, count must match Save and Load exactly; the stream
			// has no field tags, so moving one field would shift every later field for the reader.
			nLength += XDR.Translator.Serializer.GetIntLength(osNo);
			nLength += XDR.Translator.Serializer.GetIntLength(offset);
			nLength += XDR.Translator.Serializer.GetIntLength(count);
			
			return nLength;
		}
		
		public override void Save(System.IO.BinaryWriter stream)
		{
			if(bSubMessageFlag == false)
			{
				stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
			}
			
			XDR.Translator.Serializer.SaveMessage(stream, header);
			XDR.Translator.Serializer.SaveInt(stream, osNo);
			XDR.Translator.Serializer.SaveInt(stream, offset);
			XDR.Translator.Serializer.SaveInt(stream, count);
		}
		public override void Load(System.IO.BinaryReader stream)
		{
			if(bSubMessageFlag == false)
			{
				int nLoadedMsgID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
				// Each class compares against its own nMsgID, so loading a stream written by one
				// of the sibling requests fails here instead of filling the wrong fields.
				if(nLoadedMsgID != nMsgID) { throw new XDR.XDRException("ReqGetReleasedGameClientList.Load() - Invalid message identifier"); }
			}
			
			XDR.Translator.Serializer.LoadMessage(stream, header);
			osNo = XDR.Translator.Serializer.LoadInt(stream);
			// offset and count arrive as plain ints with no range check, so a value outside the
			// noted range is handed on unchanged.
			offset = XDR.Translator.Serializer.LoadInt(stream);
			count = XDR.Translator.Serializer.LoadInt(stream);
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
		public int osNo; // OS 번호 (ref. nomad_os_type)
		public int offset; // 조회 시작 Row (0이상)
		public int count; // 1회 조회 수 (1이상 100이하)
		
		private bool bSubMessageFlag;
	};
	
	/**
	 *	게임 번호로 정식 릴리즈된 게임 클라이언트 Row 리스트 조회
	 */
	public sealed class ReqGetReleasedGameClientByGameNo : XDR.IMessage
	{
		/**
		 *	default constructor
		 */
		public ReqGetReleasedGameClientByGameNo()
		{
			bSubMessageFlag = false;
		}
		
		public const int nMsgID = 233510890;
		
		public override int GetID() { return nMsgID; }
		
		public override string GetName() { return "ReqGetReleasedGameClientByGameNo"; }
		
		public override int GetLength()
		{
			int nLength = 0;
			
			if(bSubMessageFlag == false)
			{
				nLength += XDR.Translator.Serializer.GetIntLength(nMsgID);
			}
			
			nLength += XDR.Translator.Serializer.GetMessageLength(header);
			nLength += XDR.Translator.Serializer.GetIntLength(osNo);
			// Only the list varies in size: four bytes for its count plus GetIntLength for each
			// game number, so an empty list adds exactly four bytes after osNo.
			nLength += sizeof(int); // array size
			foreach(int listVar in gameNoList)
			{
				nLength += XDR.Translator.Serializer.GetIntLength(listVar);			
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
			XDR.Translator.Serializer.SaveInt(stream, osNo);
			// array size
			stream.Write( IPAddress.HostToNetworkOrder(gameNoList.Count) );
			// The count written just above is gameNoList.Count at the moment of Save, so the list
			// must not change between GetLength and Save, or the computed size will not match the
			// bytes written.
			foreach(int listVar in gameNoList)
			{
				XDR.Translator.Serializer.SaveInt(stream, listVar);
			}
		}
		public override void Load(System.IO.BinaryReader stream)
		{
			if(bSubMessageFlag == false)
			{
				int nLoadedMsgID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
				if(nLoadedMsgID != nMsgID) { throw new XDR.XDRException("ReqGetReleasedGameClientByGameNo.Load() - Invalid message identifier"); }
			}
			
			XDR.Translator.Serializer.LoadMessage(stream, header);
			osNo = XDR.Translator.Serializer.LoadInt(stream);
			// Clearing before reading makes a reload of the same instance replace the game numbers
			// instead of appending to those from an earlier Load.
			gameNoList.Clear();
			// array size
			int nArraySize = IPAddress.NetworkToHostOrder( stream.ReadInt32() );
			// A count of zero or below reads no elements and leaves gameNoList empty.
			for(int i = 0; i < nArraySize; ++i)
			{
				int listVar = XDR.Translator.Serializer.LoadInt(stream);
				gameNoList.Add(listVar);			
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
		public int osNo; // OS 번호 (ref. nomad_os_type)
		public List<int> gameNoList = new List<int>(); // 게임 번호 리스트
		
		private bool bSubMessageFlag;
	};
	
	/**
	 *	현재 운영중인 게임 리스트 조회
	 */
	public sealed class ReqGetSvcGameClientList : XDR.IMessage
	{
		/**
		 *	default constructor
		 */
		public ReqGetSvcGameClientList()
		{
			bSubMessageFlag = false;
		}
		
		public const int nMsgID = 255102314;
		
		public override int GetID() { return nMsgID; }
		
		public override string GetName() { return "ReqGetSvcGameClientList"; }
		
		public override int GetLength()
		{
			int nLength = 0;
			
			if(bSubMessageFlag == false)
			{
				nLength += XDR.Translator.Serializer.GetIntLength(nMsgID);
			}
			
			nLength += XDR.Translator.Serializer.GetMessageLength(header);
			// The layout is the same as ReqGetReleasedGameClientList (header, osNo, offset,
			// count); only the message ID tells the two apart on the wire, and Load relies on it
			// for that.
			nLength += XDR.Translator.Serializer.GetIntLength(osNo);
			nLength += XDR.Translator.Serializer.GetIntLength(offset);
			nLength += XDR.Translator.Serializer.GetIntLength(count);
			
			return nLength;
		}
		
		public override void Save(System.IO.BinaryWriter stream)
		{
			if(bSubMessageFlag == false)
			{
				stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
			}
			
			XDR.Translator.Serializer.SaveMessage(stream, header);
			XDR.Translator.Serializer.SaveInt(stream, osNo);
			XDR.Translator.Serializer.SaveInt(stream, offset);
			XDR.Translator.Serializer.SaveInt(stream, count);
		}
		public override void Load(System.IO.BinaryReader stream)
		{
			if(bSubMessageFlag == false)
			{
				int nLoadedMsgID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
				if(nLoadedMsgID != nMsgID) { throw new XDR.XDRException("ReqGetSvcGameClientList.Load() - Invalid message identifier"); }
			}
			
			XDR.Translator.Serializer.LoadMessage(stream, header);
			osNo = XDR.Translator.Serializer.LoadInt(stream);
			offset = XDR.Translator.Serializer.LoadInt(stream);
			count = XDR.Translator.Serializer.LoadInt(stream);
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
		public int osNo; // OS 번호 (ref.nomad_os_type)
		public int offset; // 조회 시작 Row (0이상)
		public int count; // 조회 수 (1이상 100이하)
		
		private bool bSubMessageFlag;
	};
	
	/**
	 *	정식 릴리즈된 게임 클라이언트 2세대 Row 리스트 조회
	 */
	public sealed class ReqGetReleasedGameClient2List : XDR.IMessage
	{
		/**
		 *	default constructor
		 */
		public ReqGetReleasedGameClient2List()
		{
			bSubMessageFlag = false;
		}
		
		public const int nMsgID = 211004842;
		
		public override int GetID() { return nMsgID; }
		
		public override string GetName() { return "ReqGetReleasedGameClient2List"; }
		
		public override int GetLength()
		{
			int nLength = 0;
			
			if(bSubMessageFlag == false)
			{
				nLength += XDR.Translator.Serializer.GetIntLength(nMsgID);
			}
			
			nLength += XDR.Translator.Serializer.GetMessageLength(header);
			nLength += XDR.Translator.Serializer.GetIntLength(osNo);
			// marketCode's size comes from GetStringLength with the same UTF-8 encoding name that
			// Save and Load use, so all three must keep the same encoding.
			nLength += XDR.Translator.Serializer.GetStringLength(marketCode, "utf-8");
			nLength += XDR.Translator.Serializer.GetIntLength(offset);
			nLength += XDR.Translator.Serializer.GetIntLength(count);
			
			return nLength;
		}
		
		public override void Save(System.IO.BinaryWriter stream)
		{
			if(bSubMessageFlag == false)
			{
				stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
			}
			
			XDR.Translator.Serializer.SaveMessage(stream, header);
			XDR.Translator.Serializer.SaveInt(stream, osNo);
			// Written after osNo and before offset, and Load reads it from the same position;
			// moving it in only one method would misalign offset and count.
			XDR.Translator.Serializer.SaveString(stream, marketCode, "utf-8");
			XDR.Translator.Serializer.SaveInt(stream, offset);
			XDR.Translator.Serializer.SaveInt(stream, count);
		}
		public override void Load(System.IO.BinaryReader stream)
		{
			if(bSubMessageFlag == false)
			{
				int nLoadedMsgID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
				if(nLoadedMsgID != nMsgID) { throw new XDR.XDRException("ReqGetReleasedGameClient2List.Load() - Invalid message identifier"); }
			}
			
			XDR.Translator.Serializer.LoadMessage(stream, header);
			osNo = XDR.Translator.Serializer.LoadInt(stream);
			marketCode = XDR.Translator.Serializer.LoadString(stream, "utf-8");
			offset = XDR.Translator.Serializer.LoadInt(stream);
			// Fields are assigned one by one as they are read, so if a read fails partway, the
			// earlier fields already hold new values and the later ones keep their old values.
			count = XDR.Translator.Serializer.LoadInt(stream);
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
		public int osNo; // OS 번호 (ref. nomad_os_type)
		public string marketCode; // 마켓 코드 (ref. nomad_game_market_code)
		public int offset; // 조회 시작 Row (0이상)
		public int count; // 1회 조회 수 (1이상 100이하)
		
		private bool bSubMessageFlag;
	};
	
	/**
	 *	게임 번호로 정식 릴리즈된 게임 클라이언트 2세대 Row 리스트 조회
	 */
	public sealed class ReqGetReleasedGameClient2ByGameNo : XDR.IMessage
	{
		/**
		 *	default constructor
		 */
		public ReqGetReleasedGameClient2ByGameNo()
		{
			bSubMessageFlag = false;
		}
		
		public const int nMsgID = 248402682;
		
		public override int GetID() { return nMsgID; }
		
		public override string GetName() { return "ReqGetReleasedGameClient2ByGameNo"; }
		
		public override int GetLength()
		{
			int nLength = 0;
			
			if(bSubMessageFlag == false)
			{
				nLength += XDR.Translator.Serializer.GetIntLength(nMsgID);
			}
			
			nLength += XDR.Translator.Serializer.GetMessageLength(header);
			nLength += XDR.Translator.Serializer.GetIntLength(osNo);
			// This class combines the market code of the 2 list request with the game number list
			// of ReqGetReleasedGameClientByGameNo, in the order osNo, marketCode, count, numbers.
			nLength += XDR.Translator.Serializer.GetStringLength(marketCode, "utf-8");
			nLength += sizeof(int); // array size
			foreach(int listVar in gameNoList)
			{
				nLength += XDR.Translator.Serializer.GetIntLength(listVar);			
			}
			
			return nLength;
		}
		
		public override void Save(System.IO.BinaryWriter stream)
		{
			// A nested instance writes no ID, so the reading instance must also have its flag set
			// to true. Otherwise Load reads the first four bytes of the header as an ID and throws
			// unless they happen to equal nMsgID.
			if(bSubMessageFlag == false)
			{
				stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
			}
			
			XDR.Translator.Serializer.SaveMessage(stream, header);
			XDR.Translator.Serializer.SaveInt(stream, osNo);
			XDR.Translator.Serializer.SaveString(stream, marketCode, "utf-8");
			// array size
			stream.Write( IPAddress.HostToNetworkOrder(gameNoList.Count) );
			foreach(int listVar in gameNoList)
			{
				XDR.Translator.Serializer.SaveInt(stream, listVar);
			}
		}
		public override void Load(System.IO.BinaryReader stream)
		{
			if(bSubMessageFlag == false)
			{
				int nLoadedMsgID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
				if(nLoadedMsgID != nMsgID) { throw new XDR.XDRException("ReqGetReleasedGameClient2ByGameNo.Load() - Invalid message identifier"); }
			}
			
			XDR.Translator.Serializer.LoadMessage(stream, header);
			osNo = XDR.Translator.Serializer.LoadInt(stream);
			marketCode = XDR.Translator.Serializer.LoadString(stream, "utf-8");
			// As in the other list loads, the list is emptied before the count is read, so a
			// reused instance holds only this stream's numbers.
			gameNoList.Clear();
			// array size
			int nArraySize = IPAddress.NetworkToHostOrder( stream.ReadInt32() );
			for(int i = 0; i < nArraySize; ++i)
			{
				// Each element is a bare int with no per-element ID, unlike the message elements
				// of the bucket lists.
				int listVar = XDR.Translator.Serializer.LoadInt(stream);
				gameNoList.Add(listVar);			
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
		public int osNo; // OS 번호 (ref. nomad_os_type)
		public string marketCode; // 마켓 코드 (ref. nomad_game_market_code)
		public List<int> gameNoList = new List<int>(); // 게임 번호 리스트
		
		private bool bSubMessageFlag;
	};	
};
