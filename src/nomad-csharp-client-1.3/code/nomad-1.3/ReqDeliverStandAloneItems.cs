/*
 * Serializes a request to deliver stand-alone items: a ReqHeader, member and game numbers, a
 * reason code, a list of request keys, a remark and a request IP. The key list goes on the wire as
 * a 4-byte big-endian count followed by each key as a UTF-8 string. Save, Load and GetLength
 * follow one field order, and the sub-message flag drops the leading message ID from all three.
 */
using System;
using System.IO;
using XDR;
using XDR.Translator;

namespace norveto
{
	public sealed class ReqDeliverStandAloneItems : IMessage
	{
		public const int nMsgID = 220198330;
		private bool bSubMessageFlag;
		public ReqHeader header = new ReqHeader();
		public long memberNo;
		public int gameNo;
		public string requestReasonCode;
		/// <summary>
		/// Initialized so that Save and GetLength can iterate an empty list and write a count of
		/// zero; Load clears and refills this same list rather than replacing it.
		/// </summary>
		public System.Collections.Generic.List<string> requestKeyList = new System.Collections.Generic.List<string>();
		public string remark;
		public string requestIp;

		public ReqDeliverStandAloneItems() 
		{
			bSubMessageFlag = false;
		}

		override public int GetID()
		{
			return nMsgID;
		}

		override public string GetName()
		{
			return "ReqDeliverStandAloneItems";
		}

		override public int GetLength()
		{
			int nLength = 0;
			if (!bSubMessageFlag) nLength += Serializer.GetIntLength(nMsgID);
			nLength += Serializer.GetMessageLength(this.header);
			nLength += Serializer.GetLongLength(this.memberNo);
			nLength += Serializer.GetIntLength(this.gameNo);
			nLength += Serializer.GetStringLength(this.requestReasonCode, "utf-8");
			// Accounts for the 4-byte key count written by Save. With keys "a" and "b" the list
			// adds 4 plus two GetStringLength results; an empty list adds just 4.
			nLength += 4;
			foreach (string str in this.requestKeyList)
			{
				nLength += Serializer.GetStringLength(str, "utf-8");
			}
			nLength += Serializer.GetStringLength(this.remark, "utf-8");
			nLength += Serializer.GetStringLength(this.requestIp, "utf-8");
			return nLength;
		}

		public override void Save(BinaryWriter stream)
		{
			// sub message 여부 검사
			if (!bSubMessageFlag)
			{
				stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));
			}
			Serializer.SaveMessage(stream, this.header);
			Serializer.SaveLong(stream, this.memberNo);
			Serializer.SaveInt(stream, this.gameNo);
			Serializer.SaveString(stream, this.requestReasonCode, "utf-8");
			// BinaryWriter.Write(int) writes four bytes, and HostToNetworkOrder makes them
			// big-endian to pair with NetworkToHostOrder in Load.
			stream.Write(System.Net.IPAddress.HostToNetworkOrder(this.requestKeyList.Count));
			foreach (string str in this.requestKeyList)
			{
				Serializer.SaveString(stream, str, "utf-8");
			}
			Serializer.SaveString(stream, this.remark, "utf-8");
			Serializer.SaveString(stream, this.requestIp, "utf-8");
		}

		public override void Load(BinaryReader stream)
		{
			// sub message 여부 검사
			if (!bSubMessageFlag)
			{
				int header = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
				if (header != nMsgID) throw new XDRException("ReqDeliverStandAloneItems.Load() - Invalid message identifier");
			}
			Serializer.LoadMessage(stream, this.header);
			this.memberNo = Serializer.LoadLong(stream);
			this.gameNo = Serializer.LoadInt(stream);
			this.requestReasonCode = Serializer.LoadString(stream, "utf-8");
			// Cleared first so that loading into a reused instance replaces the keys instead of
			// appending to them.
			this.requestKeyList.Clear();
			int nRequestKeyListCount = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
			// A count of zero or below reads no keys and leaves the list empty.
			for (int i = 0; i < nRequestKeyListCount; i++)
			{
				string str = Serializer.LoadString(stream, "utf-8");
				this.requestKeyList.Add(str);
			}
			this.remark = Serializer.LoadString(stream, "utf-8");
			this.requestIp = Serializer.LoadString(stream, "utf-8");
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
