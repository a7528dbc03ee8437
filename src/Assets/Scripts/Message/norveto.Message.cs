using System;
using System.Collections.Generic;
using System.IO;
using System.Net;

using XDR;
using Serializer = XDR.Translator.Serializer;

//
// Type definitions
//
namespace norveto
{
	/// <summary>
	/// Structure class of ReqGetProfileListByHidList :
	/// </summary>
	/// <remarks>
	/// Giving the various HIDs, this function gets the profile list.
	/// </remarks>
	public sealed class ReqGetProfileListByHidList : IMessage
	{
		public const int nMsgID = 259016058;

		private bool bSubMessageFlag;

		public ReqHeader header = new ReqHeader();
		public long requesterMemberNo;
		public List<string> hidList = new List<string>();

		public ReqGetProfileListByHidList()
		{
			bSubMessageFlag = false;
		}

		/// <summary>
		/// return message id
		/// </summary>
		public override int GetID()
		{
			return nMsgID;
		}

		public override string GetName()
		{
			return "ReqGetProfileListByHidList";
		}

		/// <summary>
		/// return message length
		/// </summary>
		public override int GetLength()
		{
			int nBufferLength = 0;
			if (false == bSubMessageFlag)
			{
				nBufferLength += Serializer.GetIntLength(nMsgID);
			}

			nBufferLength += Serializer.GetMessageLength(header);
			nBufferLength += Serializer.GetLongLength(requesterMemberNo);
			// length for hidList
			nBufferLength += sizeof(int);
			foreach (string vhidList in hidList)
			{
				nBufferLength += Serializer.GetStringLength(vhidList, "utf-8");
			}

			return nBufferLength;
		}

		/// <summary>
		/// Save message into binary
		/// </summary>
		public override void Save(BinaryWriter stream)
		{
			if (false == bSubMessageFlag)
			{
				stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
			}

			Serializer.SaveMessage(stream, header);
			Serializer.SaveLong(stream, requesterMemberNo);
			stream.Write(IPAddress.HostToNetworkOrder(hidList.Count));
			foreach (string vhidList in hidList)
			{
				Serializer.SaveString(stream, vhidList, "utf-8");
			}
		}

		/// <summary>
		/// Load message from binary
		/// </summary>
		public override void Load(BinaryReader stream)
		{
			if (false == bSubMessageFlag)
			{
				int nMsgIDInStream = IPAddress.NetworkToHostOrder(stream.ReadInt32());
				if (nMsgIDInStream != nMsgID)
				{
					throw new XDRException("ReqGetProfileListByHidList.Load() - Invalid message identifier");
				}
			}

			Serializer.LoadMessage(stream, header);
			requesterMemberNo = Serializer.LoadLong(stream);
			hidList.Clear();
			int nhidListCount = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			for (int i = 0; i < nhidListCount; i++)
			{
				string item = Serializer.LoadString(stream, "utf-8");
				hidList.Add(item);
			}
		}

		/// <summary>
		/// Set sub message flag
		/// </summary>
		/// <param name="bSubMessageFlag">
		/// if it is true, it will make message to set sub message flag, or
		/// false it will not make message to set sub message flag.
		/// </param>
		public override void SetSubMessageFlag(bool bSubMessageFlag)
		{
			this.bSubMessageFlag  = bSubMessageFlag;
		}

		/// <summary>
		/// Get sub message flag
		/// </summary>
		/// <returns>
		/// if sub message flag is true, it will return true, or
		/// false it will return false
		/// </returns>
		public override bool GetSubMessageFlag()
		{
			return bSubMessageFlag;
		}
	}

	/// <summary>
	/// Structure class of ReqGetProfileOnlineList :
	/// </summary>
	/// <remarks>
	/// Giving the menberNo list, this function gets the profile list.
	/// </remarks>
	public sealed class ReqGetProfileOnlineList : IMessage
	{
		public const int nMsgID = 49779066;

		private bool bSubMessageFlag;

		public ReqHeader header = new ReqHeader();
		public long requesterMemberNo;
		public List<long> memberNoList = new List<long>();

		public ReqGetProfileOnlineList()
		{
			bSubMessageFlag = false;
		}

		/// <summary>
		/// return message id
		/// </summary>
		public override int GetID()
		{
			return nMsgID;
		}

		public override string GetName()
		{
			return "ReqGetProfileOnlineList";
		}

		/// <summary>
		/// return message length
		/// </summary>
		public override int GetLength()
		{
			int nBufferLength = 0;
			if (false == bSubMessageFlag)
			{
				nBufferLength += Serializer.GetIntLength(nMsgID);
			}

			nBufferLength += Serializer.GetMessageLength(header);
			nBufferLength += Serializer.GetLongLength(requesterMemberNo);
			// length for memberNoList
			nBufferLength += sizeof(int);
			foreach (long vmemberNoList in memberNoList)
			{
				nBufferLength += Serializer.GetLongLength(vmemberNoList);
			}

			return nBufferLength;
		}

		/// <summary>
		/// Save message into binary
		/// </summary>
		public override void Save(BinaryWriter stream)
		{
			if (false == bSubMessageFlag)
			{
				stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
			}

			Serializer.SaveMessage(stream, header);
			Serializer.SaveLong(stream, requesterMemberNo);
			stream.Write(IPAddress.HostToNetworkOrder(memberNoList.Count));
			foreach (long vmemberNoList in memberNoList)
			{
				Serializer.SaveLong(stream, vmemberNoList);
			}
		}

		/// <summary>
		/// Load message from binary
		/// </summary>
		public override void Load(BinaryReader stream)
		{
			if (false == bSubMessageFlag)
			{
				int nMsgIDInStream = IPAddress.NetworkToHostOrder(stream.ReadInt32());
				if (nMsgIDInStream != nMsgID)
				{
					throw new XDRException("ReqGetProfileOnlineList.Load() - Invalid message identifier");
				}
			}

			Serializer.LoadMessage(stream, header);
			requesterMemberNo = Serializer.LoadLong(stream);
			memberNoList.Clear();
			int nmemberNoListCount = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			for (int i = 0; i < nmemberNoListCount; i++)
			{
				long item = Serializer.LoadLong(stream);
				memberNoList.Add(item);
			}
		}

		/// <summary>
		/// Set sub message flag
		/// </summary>
		/// <param name="bSubMessageFlag">
		/// if it is true, it will make message to set sub message flag, or
		/// false it will not make message to set sub message flag.
		/// </param>
		public override void SetSubMessageFlag(bool bSubMessageFlag)
		{
			this.bSubMessageFlag  = bSubMessageFlag;
		}

		/// <summary>
		/// Get sub message flag
		/// </summary>
		/// <returns>
		/// if sub message flag is true, it will return true, or
		/// false it will return false
		/// </returns>
		public override bool GetSubMessageFlag()
		{
			return bSubMessageFlag;
		}
	}

	/// <summary>
	/// Structure class of ReqGetProfileOnline2List :
	/// </summary>
	/// <remarks>
	/// gets the profile list.
	/// </remarks>
	public sealed class ReqGetProfileOnline2List : IMessage
	{
		public const int nMsgID = 95297530;

		private bool bSubMessageFlag;

		public ReqHeader header = new ReqHeader();
		public long requesterMemberNo;
		public List<long> memberNoList = new List<long>();

		public ReqGetProfileOnline2List()
		{
			bSubMessageFlag = false;
		}

		/// <summary>
		/// return message id
		/// </summary>
		public override int GetID()
		{
			return nMsgID;
		}

		public override string GetName()
		{
			return "ReqGetProfileOnline2List";
		}

		/// <summary>
		/// return message length
		/// </summary>
		public override int GetLength()
		{
			int nBufferLength = 0;
			if (false == bSubMessageFlag)
			{
				nBufferLength += Serializer.GetIntLength(nMsgID);
			}

			nBufferLength += Serializer.GetMessageLength(header);
			nBufferLength += Serializer.GetLongLength(requesterMemberNo);
			// length for memberNoList
			nBufferLength += sizeof(int);
			foreach (long vmemberNoList in memberNoList)
			{
				nBufferLength += Serializer.GetLongLength(vmemberNoList);
			}

			return nBufferLength;
		}

		/// <summary>
		/// Save message into binary
		/// </summary>
		public override void Save(BinaryWriter stream)
		{
			if (false == bSubMessageFlag)
			{
				stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
			}

			Serializer.SaveMessage(stream, header);
			Serializer.SaveLong(stream, requesterMemberNo);
			stream.Write(IPAddress.HostToNetworkOrder(memberNoList.Count));
			foreach (long vmemberNoList in memberNoList)
			{
				Serializer.SaveLong(stream, vmemberNoList);
			}
		}

		/// <summary>
		/// Load message from binary
		/// </summary>
		public override void Load(BinaryReader stream)
		{
			if (false == bSubMessageFlag)
			{
				int nMsgIDInStream = IPAddress.NetworkToHostOrder(stream.ReadInt32());
				if (nMsgIDInStream != nMsgID)
				{
					throw new XDRException("ReqGetProfileOnline2List.Load() - Invalid message identifier");
				}
			}

			Serializer.LoadMessage(stream, header);
			requesterMemberNo = Serializer.LoadLong(stream);
			memberNoList.Clear();
			int nmemberNoListCount = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			for (int i = 0; i < nmemberNoListCount; i++)
			{
				long item = Serializer.LoadLong(stream);
				memberNoList.Add(item);
			}
		}

		/// <summary>
		/// Set sub message flag
		/// </summary>
		/// <param name="bSubMessageFlag">
		/// if it is true, it will make message to set sub message flag, or
		/// false it will not make message to set sub message flag.
		/// </param>
		public override void SetSubMessageFlag(bool bSubMessageFlag)
		{
			this.bSubMessageFlag  = bSubMessageFlag;
		}

		/// <summary>
		/// Get sub message flag
		/// </summary>
		/// <returns>
		/// if sub message flag is true, it will return true, or
		/// false it will return false
		/// </returns>
		public override bool GetSubMessageFlag()
		{
			return bSubMessageFlag;
		}
	}

	/// <summary>
	/// Structure class of ReqGetMyProfile :
	/// </summary>
	/// <remarks>
	/// This function gets self-profile.
	/// </remarks>
	public sealed class ReqGetMyProfile : IMessage
	{
		public const int nMsgID = 229191402;

		private bool bSubMessageFlag;

		public ReqHeader header = new ReqHeader();
		public long memberNo;

		public ReqGetMyProfile()
		{
			bSubMessageFlag = false;
		}

		/// <summary>
		/// return message id
		/// </summary>
		public override int GetID()
		{
			return nMsgID;
		}

		public override string GetName()
		{
			return "ReqGetMyProfile";
		}

		/// <summary>
		/// return message length
		/// </summary>
		public override int GetLength()
		{
			int nBufferLength = 0;
			if (false == bSubMessageFlag)
			{
				nBufferLength += Serializer.GetIntLength(nMsgID);
			}

			nBufferLength += Serializer.GetMessageLength(header);
			nBufferLength += Serializer.GetLongLength(memberNo);

			return nBufferLength;
		}

		/// <summary>
		/// Save message into binary
		/// </summary>
		public override void Save(BinaryWriter stream)
		{
			if (false == bSubMessageFlag)
			{
				stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
			}

			Serializer.SaveMessage(stream, header);
			Serializer.SaveLong(stream, memberNo);
		}

		/// <summary>
		/// Load message from binary
		/// </summary>
		public override void Load(BinaryReader stream)
		{
			if (false == bSubMessageFlag)
			{
				int nMsgIDInStream = IPAddress.NetworkToHostOrder(stream.ReadInt32());
				if (nMsgIDInStream != nMsgID)
				{
					throw new XDRException("ReqGetMyProfile.Load() - Invalid message identifier");
				}
			}

			Serializer.LoadMessage(stream, header);
			memberNo = Serializer.LoadLong(stream);
		}

		/// <summary>
		/// Set sub message flag
		/// </summary>
		/// <param name="bSubMessageFlag">
		/// if it is true, it will make message to set sub message flag, or
		/// false it will not make message to set sub message flag.
		/// </param>
		public override void SetSubMessageFlag(bool bSubMessageFlag)
		{
			this.bSubMessageFlag  = bSubMessageFlag;
		}

		/// <summary>
		/// Get sub message flag
		/// </summary>
		/// <returns>
		/// if sub message flag is true, it will return true, or
		/// false it will return false
		/// </returns>
		public override bool GetSubMessageFlag()
		{
			return bSubMessageFlag;
		}
	}

	/// <summary>
	/// Structure class of ReqGetProfileDetail :
	/// </summary>
	/// <remarks>
	/// This function gets the detailed profile information.
	/// </remarks>
	public sealed class ReqGetProfileDetail : IMessage
	{
		public const int nMsgID = 167459338;

		private bool bSubMessageFlag;

		public ReqHeader header = new ReqHeader();
		public long requesterMemberNo;
		public long memberNo;

		public ReqGetProfileDetail()
		{
			bSubMessageFlag = false;
		}

		/// <summary>
		/// return message id
		/// </summary>
		public override int GetID()
		{
			return nMsgID;
		}

		public override string GetName()
		{
			return "ReqGetProfileDetail";
		}

		/// <summary>
		/// return message length
		/// </summary>
		public override int GetLength()
		{
			int nBufferLength = 0;
			if (false == bSubMessageFlag)
			{
				nBufferLength += Serializer.GetIntLength(nMsgID);
			}

			nBufferLength += Serializer.GetMessageLength(header);
			nBufferLength += Serializer.GetLongLength(requesterMemberNo);
			nBufferLength += Serializer.GetLongLength(memberNo);

			return nBufferLength;
		}

		/// <summary>
		/// Save message into binary
		/// </summary>
		public override void Save(BinaryWriter stream)
		{
			if (false == bSubMessageFlag)
			{
				stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
			}

			Serializer.SaveMessage(stream, header);
			Serializer.SaveLong(stream, requesterMemberNo);
			Serializer.SaveLong(stream, memberNo);
		}

		/// <summary>
		/// Load message from binary
		/// </summary>
		public override void Load(BinaryReader stream)
		{
			if (false == bSubMessageFlag)
			{
				int nMsgIDInStream = IPAddress.NetworkToHostOrder(stream.ReadInt32());
				if (nMsgIDInStream != nMsgID)
				{
					throw new XDRException("ReqGetProfileDetail.Load() - Invalid message identifier");
				}
			}

			Serializer.LoadMessage(stream, header);
			requesterMemberNo = Serializer.LoadLong(stream);
			memberNo = Serializer.LoadLong(stream);
		}

		/// <summary>
		/// Set sub message flag
		/// </summary>
		/// <param name="bSubMessageFlag">
		/// if it is true, it will make message to set sub message flag, or
		/// false it will not make message to set sub message flag.
		/// </param>
		public override void SetSubMessageFlag(bool bSubMessageFlag)
		{
			this.bSubMessageFlag  = bSubMessageFlag;
		}

		/// <summary>
		/// Get sub message flag
		/// </summary>
		/// <returns>
		/// if sub message flag is true, it will return true, or
		/// false it will return false
		/// </returns>
		public override bool GetSubMessageFlag()
		{
			return bSubMessageFlag;
		}
	}

	/// <summary>
	/// Structure class of ReqGetProfileDetail2 :
	/// </summary>
	/// <remarks>
	/// This function gets the detailed profile information.
	/// gets the detailed profile information about the gameNo game
	/// </remarks>
	public sealed class ReqGetProfileDetail2 : IMessage
	{
		public const int nMsgID = 111393546;

		private bool bSubMessageFlag;

		public ReqHeader header = new ReqHeader();
		public long requesterMemberNo;
		public long memberNo;
		public int gameNo;

		public ReqGetProfileDetail2()
		{
			bSubMessageFlag = false;
		}

		/// <summary>
		/// return message id
		/// </summary>
		public override int GetID()
		{
			return nMsgID;
		}

		public override string GetName()
		{
			return "ReqGetProfileDetail2";
		}

		/// <summary>
		/// return message length
		/// </summary>
		public override int GetLength()
		{
			int nBufferLength = 0;
			if (false == bSubMessageFlag)
			{
				nBufferLength += Serializer.GetIntLength(nMsgID);
			}

			nBufferLength += Serializer.GetMessageLength(header);
			nBufferLength += Serializer.GetLongLength(requesterMemberNo);
			nBufferLength += Serializer.GetLongLength(memberNo);
			nBufferLength += Serializer.GetIntLength(gameNo);

			return nBufferLength;
		}

		/// <summary>
		/// Save message into binary
		/// </summary>
		public override void Save(BinaryWriter stream)
		{
			if (false == bSubMessageFlag)
			{
				stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
			}

			Serializer.SaveMessage(stream, header);
			Serializer.SaveLong(stream, requesterMemberNo);
			Serializer.SaveLong(stream, memberNo);
			Serializer.SaveInt(stream, gameNo);
		}

		/// <summary>
		/// Load message from binary
		/// </summary>
		public override void Load(BinaryReader stream)
		{
			if (false == bSubMessageFlag)
			{
				int nMsgIDInStream = IPAddress.NetworkToHostOrder(stream.ReadInt32());
				if (nMsgIDInStream != nMsgID)
				{
					throw new XDRException("ReqGetProfileDetail2.Load() - Invalid message identifier");
				}
			}

			Serializer.LoadMessage(stream, header);
			requesterMemberNo = Serializer.LoadLong(stream);
			memberNo = Serializer.LoadLong(stream);
			gameNo = Serializer.LoadInt(stream);
		}

		/// <summary>
		/// Set sub message flag
		/// </summary>
		/// <param name="bSubMessageFlag">
		/// if it is true, it will make message to set sub message flag, or
		/// false it will not make message to set sub message flag.
		/// </param>
		public override void SetSubMessageFlag(bool bSubMessageFlag)
		{
			this.bSubMessageFlag  = bSubMessageFlag;
		}

		/// <summary>
		/// Get sub message flag
		/// </summary>
		/// <returns>
		/// if sub message flag is true, it will return true, or
		/// false it will return false
		/// </returns>
		public override bool GetSubMessageFlag()
		{
			return bSubMessageFlag;
		}
	}

	/// <summary>
	/// Structure class of ReqGetCurrentGameNo :
	/// </summary>
	/// <remarks>
	/// gets the current gameno
	/// </remarks>
	public sealed class ReqGetCurrentGameNo : IMessage
	{
		public const int nMsgID = 97885690;

		private bool bSubMessageFlag;

		public ReqHeader header = new ReqHeader();
		public List<long> memberNoList = new List<long>();

		public ReqGetCurrentGameNo()
		{
			bSubMessageFlag = false;
		}

		/// <summary>
		/// return message id
		/// </summary>
		public override int GetID()
		{
			return nMsgID;
		}

		public override string GetName()
		{
			return "ReqGetCurrentGameNo";
		}

		/// <summary>
		/// return message length
		/// </summary>
		public override int GetLength()
		{
			int nBufferLength = 0;
			if (false == bSubMessageFlag)
			{
				nBufferLength += Serializer.GetIntLength(nMsgID);
			}

			nBufferLength += Serializer.GetMessageLength(header);
			// length for memberNoList
			nBufferLength += sizeof(int);
			foreach (long vmemberNoList in memberNoList)
			{
				nBufferLength += Serializer.GetLongLength(vmemberNoList);
			}

			return nBufferLength;
		}

		/// <summary>
		/// Save message into binary
		/// </summary>
		public override void Save(BinaryWriter stream)
		{
			if (false == bSubMessageFlag)
			{
				stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
			}

			Serializer.SaveMessage(stream, header);
			stream.Write(IPAddress.HostToNetworkOrder(memberNoList.Count));
			foreach (long vmemberNoList in memberNoList)
			{
				Serializer.SaveLong(stream, vmemberNoList);
			}
		}

		/// <summary>
		/// Load message from binary
		/// </summary>
		public override void Load(BinaryReader stream)
		{
			if (false == bSubMessageFlag)
			{
				int nMsgIDInStream = IPAddress.NetworkToHostOrder(stream.ReadInt32());
				if (nMsgIDInStream != nMsgID)
				{
					throw new XDRException("ReqGetCurrentGameNo.Load() - Invalid message identifier");
				}
			}

			Serializer.LoadMessage(stream, header);
			memberNoList.Clear();
			int nmemberNoListCount = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			for (int i = 0; i < nmemberNoListCount; i++)
			{
				long item = Serializer.LoadLong(stream);
				memberNoList.Add(item);
			}
		}

		/// <summary>
		/// Set sub message flag
		/// </summary>
		/// <param name="bSubMessageFlag">
		/// if it is true, it will make message to set sub message flag, or
		/// false it will not make message to set sub message flag.
		/// </param>
		public override void SetSubMessageFlag(bool bSubMessageFlag)
		{
			this.bSubMessageFlag  = bSubMessageFlag;
		}

		/// <summary>
		/// Get sub message flag
		/// </summary>
		/// <returns>
		/// if sub message flag is true, it will return true, or
		/// false it will return false
		/// </returns>
		public override bool GetSubMessageFlag()
		{
			return bSubMessageFlag;
		}
	}
	
	/// <summary>
	/// Structure class of ExposePropertyOption :
	/// </summary>
	public sealed class ExposePropertyOption : IMessage
	{
		public const int nMsgID = 223697914;

		private bool bSubMessageFlag;

		public string exposeCode;
		public bool expose;

		public ExposePropertyOption()
		{
			bSubMessageFlag = false;
		}

		/// <summary>
		/// return message id
		/// </summary>
		public override int GetID()
		{
			return nMsgID;
		}

		public override string GetName()
		{
			return "ExposePropertyOption";
		}

		/// <summary>
		/// return message length
		/// </summary>
		public override int GetLength()
		{
			int nBufferLength = 0;
			if (false == bSubMessageFlag)
			{
				nBufferLength += Serializer.GetIntLength(nMsgID);
			}

			nBufferLength += Serializer.GetStringLength(exposeCode, "utf-8");
			nBufferLength += Serializer.GetBooleanLength(expose);

			return nBufferLength;
		}

		/// <summary>
		/// Save message into binary
		/// </summary>
		public override void Save(BinaryWriter stream)
		{
			if (false == bSubMessageFlag)
			{
				stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
			}

			Serializer.SaveString(stream, exposeCode, "utf-8");
			Serializer.SaveBoolean(stream, expose);
		}

		/// <summary>
		/// Load message from binary
		/// </summary>
		public override void Load(BinaryReader stream)
		{
			if (false == bSubMessageFlag)
			{
				int nMsgIDInStream = IPAddress.NetworkToHostOrder(stream.ReadInt32());
				if (nMsgIDInStream != nMsgID)
				{
					throw new XDRException("ExposePropertyOption.Load() - Invalid message identifier");
				}
			}

			exposeCode = Serializer.LoadString(stream, "utf-8");
			expose = Serializer.LoadBoolean(stream);
		}

		/// <summary>
		/// Set sub message flag
		/// </summary>
		/// <param name="bSubMessageFlag">
		/// if it is true, it will make message to set sub message flag, or
		/// false it will not make message to set sub message flag.
		/// </param>
		public override void SetSubMessageFlag(bool bSubMessageFlag)
		{
			this.bSubMessageFlag  = bSubMessageFlag;
		}

		/// <summary>
		/// Get sub message flag
		/// </summary>
		/// <returns>
		/// if sub message flag is true, it will return true, or
		/// false it will return false
		/// </returns>
		public override bool GetSubMessageFlag()
		{
			return bSubMessageFlag;
		}
	}
	
	/// <summary>
	/// Structure class of ExposeIdpOption :
	/// </summary>
	public sealed class ExposeIdpOption : IMessage
	{
		public const int nMsgID = 140369690;

		private bool bSubMessageFlag;

		public string idpCode;
		public bool expose;

		public ExposeIdpOption()
		{
			bSubMessageFlag = false;
		}

		/// <summary>
		/// return message id
		/// </summary>
		public override int GetID()
		{
			return nMsgID;
		}

		public override string GetName()
		{
			return "ExposeIdpOption";
		}

		/// <summary>
		/// return message length
		/// </summary>
		public override int GetLength()
		{
			int nBufferLength = 0;
			if (false == bSubMessageFlag)
			{
				nBufferLength += Serializer.GetIntLength(nMsgID);
			}

			nBufferLength += Serializer.GetStringLength(idpCode, "utf-8");
			nBufferLength += Serializer.GetBooleanLength(expose);

			return nBufferLength;
		}

		/// <summary>
		/// Save message into binary
		/// </summary>
		public override void Save(BinaryWriter stream)
		{
			if (false == bSubMessageFlag)
			{
				stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
			}

			Serializer.SaveString(stream, idpCode, "utf-8");
			Serializer.SaveBoolean(stream, expose);
		}

		/// <summary>
		/// Load message from binary
		/// </summary>
		public override void Load(BinaryReader stream)
		{
			if (false == bSubMessageFlag)
			{
				int nMsgIDInStream = IPAddress.NetworkToHostOrder(stream.ReadInt32());
				if (nMsgIDInStream != nMsgID)
				{
					throw new XDRException("ExposeIdpOption.Load() - Invalid message identifier");
				}
			}

			idpCode = Serializer.LoadString(stream, "utf-8");
			expose = Serializer.LoadBoolean(stream);
		}

		/// <summary>
		/// Set sub message flag
		/// </summary>
		/// <param name="bSubMessageFlag">
		/// if it is true, it will make message to set sub message flag, or
		/// false it will not make message to set sub message flag.
		/// </param>
		public override void SetSubMessageFlag(bool bSubMessageFlag)
		{
			this.bSubMessageFlag  = bSubMessageFlag;
		}

		/// <summary>
		/// Get sub message flag
		/// </summary>
		/// <returns>
		/// if sub message flag is true, it will return true, or
		/// false it will return false
		/// </returns>
		public override bool GetSubMessageFlag()
		{
			return bSubMessageFlag;
		}
	}

	/// <summary>
	/// Structure class of ReqSetExposeOption :
	/// </summary>
	/// <remarks>
	/// This function make expose property options.
	/// </remarks>
	public sealed class ReqSetExposeOption : IMessage
	{
		public const int nMsgID = 95240730;

		private bool bSubMessageFlag;

		public ReqHeader header = new ReqHeader();
		public long memberNo;
		public List<ExposePropertyOption> exposePropList = new List<ExposePropertyOption>();
		public List<ExposeIdpOption> exposeIdpList = new List<ExposeIdpOption>();

		public ReqSetExposeOption()
		{
			bSubMessageFlag = false;
		}

		/// <summary>
		/// return message id
		/// </summary>
		public override int GetID()
		{
			return nMsgID;
		}

		public override string GetName()
		{
			return "ReqSetExposeOption";
		}

		/// <summary>
		/// return message length
		/// </summary>
		public override int GetLength()
		{
			int nBufferLength = 0;
			if (false == bSubMessageFlag)
			{
				nBufferLength += Serializer.GetIntLength(nMsgID);
			}

			nBufferLength += Serializer.GetMessageLength(header);
			nBufferLength += Serializer.GetLongLength(memberNo);
			// length for exposePropList
			nBufferLength += sizeof(int);
			foreach (ExposePropertyOption vexposePropList in exposePropList)
			{
				nBufferLength += Serializer.GetMessageLength(vexposePropList);
			}
			// length for exposeIdpList
			nBufferLength += sizeof(int);
			foreach (ExposeIdpOption vexposeIdpList in exposeIdpList)
			{
				nBufferLength += Serializer.GetMessageLength(vexposeIdpList);
			}

			return nBufferLength;
		}

		/// <summary>
		/// Save message into binary
		/// </summary>
		public override void Save(BinaryWriter stream)
		{
			if (false == bSubMessageFlag)
			{
				stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
			}

			Serializer.SaveMessage(stream, header);
			Serializer.SaveLong(stream, memberNo);
			stream.Write(IPAddress.HostToNetworkOrder(exposePropList.Count));
			foreach (ExposePropertyOption vexposePropList in exposePropList)
			{
				Serializer.SaveMessage(stream, vexposePropList);
			}
			stream.Write(IPAddress.HostToNetworkOrder(exposeIdpList.Count));
			foreach (ExposeIdpOption vexposeIdpList in exposeIdpList)
			{
				Serializer.SaveMessage(stream, vexposeIdpList);
			}
		}

		/// <summary>
		/// Load message from binary
		/// </summary>
		public override void Load(BinaryReader stream)
		{
			if (false == bSubMessageFlag)
			{
				int nMsgIDInStream = IPAddress.NetworkToHostOrder(stream.ReadInt32());
				if (nMsgIDInStream != nMsgID)
				{
					throw new XDRException("ReqSetExposeOption.Load() - Invalid message identifier");
				}
			}

			Serializer.LoadMessage(stream, header);
			memberNo = Serializer.LoadLong(stream);
			exposePropList.Clear();
			int nexposePropListCount = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			for (int i = 0; i < nexposePropListCount; i++)
			{
				ExposePropertyOption item = new ExposePropertyOption();
				Serializer.LoadMessage(stream, item);
				exposePropList.Add(item);
			}
			exposeIdpList.Clear();
			int nexposeIdpListCount = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			for (int i = 0; i < nexposeIdpListCount; i++)
			{
				ExposeIdpOption item = new ExposeIdpOption();
				Serializer.LoadMessage(stream, item);
				exposeIdpList.Add(item);
			}
		}

		/// <summary>
		/// Set sub message flag
		/// </summary>
		/// <param name="bSubMessageFlag">
		/// if it is true, it will make message to set sub message flag, or
		/// false it will not make message to set sub message flag.
		/// </param>
		public override void SetSubMessageFlag(bool bSubMessageFlag)
		{
			this.bSubMessageFlag  = bSubMessageFlag;
		}

		/// <summary>
		/// Get sub message flag
		/// </summary>
		/// <returns>
		/// if sub message flag is true, it will return true, or
		/// false it will return false
		/// </returns>
		public override bool GetSubMessageFlag()
		{
			return bSubMessageFlag;
		}
	}
	
	/// <summary>
	/// Structure class of ReqSetNickname :
	/// </summary>
	/// <remarks>
	/// This function makes a new nickname.
	/// </remarks>
	public sealed class ReqSetNickname : IMessage
	{
		public const int nMsgID = 27595642;

		private bool bSubMessageFlag;

		public ReqHeader header = new ReqHeader();
		public long memberNo;
		public string nickname;

		public ReqSetNickname()
		{
			bSubMessageFlag = false;
		}

		/// <summary>
		/// return message id
		/// </summary>
		public override int GetID()
		{
			return nMsgID;
		}

		public override string GetName()
		{
			return "ReqSetNickname";
		}

		/// <summary>
		/// return message length
		/// </summary>
		public override int GetLength()
		{
			int nBufferLength = 0;
			if (false == bSubMessageFlag)
			{
				nBufferLength += Serializer.GetIntLength(nMsgID);
			}

			nBufferLength += Serializer.GetMessageLength(header);
			nBufferLength += Serializer.GetLongLength(memberNo);
			nBufferLength += Serializer.GetStringLength(nickname, "utf-8");

			return nBufferLength;
		}

		/// <summary>
		/// Save message into binary
		/// </summary>
		public override void Save(BinaryWriter stream)
		{
			if (false == bSubMessageFlag)
			{
				stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
			}

			Serializer.SaveMessage(stream, header);
			Serializer.SaveLong(stream, memberNo);
			Serializer.SaveString(stream, nickname, "utf-8");
		}

		/// <summary>
		/// Load message from binary
		/// </summary>
		public override void Load(BinaryReader stream)
		{
			if (false == bSubMessageFlag)
			{
				int nMsgIDInStream = IPAddress.NetworkToHostOrder(stream.ReadInt32());
				if (nMsgIDInStream != nMsgID)
				{
					throw new XDRException("ReqSetNickname.Load() - Invalid message identifier");
				}
			}

			Serializer.LoadMessage(stream, header);
			memberNo = Serializer.LoadLong(stream);
			nickname = Serializer.LoadString(stream, "utf-8");
		}

		/// <summary>
		/// Set sub message flag
		/// </summary>
		/// <param name="bSubMessageFlag">
		/// if it is true, it will make message to set sub message flag, or
		/// false it will not make message to set sub message flag.
		/// </param>
		public override void SetSubMessageFlag(bool bSubMessageFlag)
		{
			this.bSubMessageFlag  = bSubMessageFlag;
		}

		/// <summary>
		/// Get sub message flag
		/// </summary>
		/// <returns>
		/// if sub message flag is true, it will return true, or
		/// false it will return false
		/// </returns>
		public override bool GetSubMessageFlag()
		{
			return bSubMessageFlag;
		}
	}
	
	/// <summary>
	/// Structure class of ReqSetIdpId :
	/// </summary>
	/// <remarks>
	/// This function sets the idp id.
	/// </remarks>
	public sealed class ReqSetIdpId : IMessage
	{
		public const int nMsgID = 254114698;

		private bool bSubMessageFlag;

		public ReqHeader header = new ReqHeader();
		public long memberNo;
		public string idpCode;
		public string idpId;

		public ReqSetIdpId()
		{
			bSubMessageFlag = false;
		}

		/// <summary>
		/// return message id
		/// </summary>
		public override int GetID()
		{
			return nMsgID;
		}

		public override string GetName()
		{
			return "ReqSetIdpId";
		}

		/// <summary>
		/// return message length
		/// </summary>
		public override int GetLength()
		{
			int nBufferLength = 0;
			if (false == bSubMessageFlag)
			{
				nBufferLength += Serializer.GetIntLength(nMsgID);
			}

			nBufferLength += Serializer.GetMessageLength(header);
			nBufferLength += Serializer.GetLongLength(memberNo);
			nBufferLength += Serializer.GetStringLength(idpCode, "utf-8");
			nBufferLength += Serializer.GetStringLength(idpId, "utf-8");

			return nBufferLength;
		}

		/// <summary>
		/// Save message into binary
		/// </summary>
		public override void Save(BinaryWriter stream)
		{
			if (false == bSubMessageFlag)
			{
				stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
			}

			Serializer.SaveMessage(stream, header);
			Serializer.SaveLong(stream, memberNo);
			Serializer.SaveString(stream, idpCode, "utf-8");
			Serializer.SaveString(stream, idpId, "utf-8");
		}

		/// <summary>
		/// Load message from binary
		/// </summary>
		public override void Load(BinaryReader stream)
		{
			if (false == bSubMessageFlag)
			{
				int nMsgIDInStream = IPAddress.NetworkToHostOrder(stream.ReadInt32());
				if (nMsgIDInStream != nMsgID)
				{
					throw new XDRException("ReqSetIdpId.Load() - Invalid message identifier");
				}
			}

			Serializer.LoadMessage(stream, header);
			memberNo = Serializer.LoadLong(stream);
			idpCode = Serializer.LoadString(stream, "utf-8");
			idpId = Serializer.LoadString(stream, "utf-8");
		}

		/// <summary>
		/// Set sub message flag
		/// </summary>
		/// <param name="bSubMessageFlag">
		/// if it is true, it will make message to set sub message flag, or
		/// false it will not make message to set sub message flag.
		/// </param>
		public override void SetSubMessageFlag(bool bSubMessageFlag)
		{
			this.bSubMessageFlag  = bSubMessageFlag;
		}

		/// <summary>
		/// Get sub message flag
		/// </summary>
		/// <returns>
		/// if sub message flag is true, it will return true, or
		/// false it will return false
		/// </returns>
		public override bool GetSubMessageFlag()
		{
			return bSubMessageFlag;
		}
	}

	/// <summary>
	/// Structure class of ReqSetTodayWord :
	/// </summary>
	/// <remarks>
	/// This function sets the today word.
	/// </remarks>
	public sealed class ReqSetTodayWord : IMessage
	{
		public const int nMsgID = 48290874;

		private bool bSubMessageFlag;

		public ReqHeader header = new ReqHeader();
		public long memberNo;
		public string todayWord;

		public ReqSetTodayWord()
		{
			bSubMessageFlag = false;
		}

		/// <summary>
		/// return message id
		/// </summary>
		public override int GetID()
		{
			return nMsgID;
		}

		public override string GetName()
		{
			return "ReqSetTodayWord";
		}

		/// <summary>
		/// return message length
		/// </summary>
		public override int GetLength()
		{
			int nBufferLength = 0;
			if (false == bSubMessageFlag)
			{
				nBufferLength += Serializer.GetIntLength(nMsgID);
			}

			nBufferLength += Serializer.GetMessageLength(header);
			nBufferLength += Serializer.GetLongLength(memberNo);
			nBufferLength += Serializer.GetStringLength(todayWord, "utf-8");

			return nBufferLength;
		}

		/// <summary>
		/// Save message into binary
		/// </summary>
		public override void Save(BinaryWriter stream)
		{
			if (false == bSubMessageFlag)
			{
				stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
			}

			Serializer.SaveMessage(stream, header);
			Serializer.SaveLong(stream, memberNo);
			Serializer.SaveString(stream, todayWord, "utf-8");
		}

		/// <summary>
		/// Load message from binary
		/// </summary>
		public override void Load(BinaryReader stream)
		{
			if (false == bSubMessageFlag)
			{
				int nMsgIDInStream = IPAddress.NetworkToHostOrder(stream.ReadInt32());
				if (nMsgIDInStream != nMsgID)
				{
					throw new XDRException("ReqSetTodayWord.Load() - Invalid message identifier");
				}
			}

			Serializer.LoadMessage(stream, header);
			memberNo = Serializer.LoadLong(stream);
			todayWord = Serializer.LoadString(stream, "utf-8");
		}

		/// <summary>
		/// Set sub message flag
		/// </summary>
		/// <param name="bSubMessageFlag">
		/// if it is true, it will make message to set sub message flag, or
		/// false it will not make message to set sub message flag.
		/// </param>
		public override void SetSubMessageFlag(bool bSubMessageFlag)
		{
			this.bSubMessageFlag  = bSubMessageFlag;
		}

		/// <summary>
		/// Get sub message flag
		/// </summary>
		/// <returns>
		/// if sub message flag is true, it will return true, or
		/// false it will return false
		/// </returns>
		public override bool GetSubMessageFlag()
		{
			return bSubMessageFlag;
		}
	}
}
