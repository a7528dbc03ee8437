using System;
using System.Net;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.IO;

namespace norveto
{
	// Name: AnsGetPresenceDataList
	// Message Identifier: 267375530
	// Description: Response of get presence data
	public sealed class AnsGetPresenceDataList : XDR.IMessage
	{
		public const int nMsgID = 267375530;

		/// <summary>
		/// Message
		/// </summary>
		private bool bSubMessageFlag;

		/// <summary>
		/// Message body
		/// </summary>
		/// [FieldDescription("Response header")]
		public AnsHeader header = new AnsHeader();

		/// [FieldDescription("MemberNo list")]
		public List<long> memberNoList = new List<long>();

		/// [FieldDescription("PresenceData map")]
		public Dictionary<long, PresenceData> presenceDataMap = new Dictionary<long, PresenceData>();

		/// <summary>
		/// Constructor
		/// </summary>
		public AnsGetPresenceDataList()
		{
			this.bSubMessageFlag = false;
		}

		/// <summary>
		/// Returns message ID
		/// </summary>
		public override int GetID()
		{
			return nMsgID;
		}

		/// <summary>
		/// Returns the name of class
		/// </summary>
		public override string GetName()
		{
			return "AnsGetPresenceDataList";
		}

		/// <summary>
		/// Returns message length(message body length + length of message ID)
		/// </summary>
		public override int GetLength()
		{
			int nSum = 0;

			if (!this.bSubMessageFlag)
			{
				nSum += XDR.Translator.Serializer.GetIntLength(AnsGetPresenceDataList.nMsgID);
			}

			nSum += XDR.Translator.Serializer.GetMessageLength(this.header);
			nSum += 4;

			foreach (long element in memberNoList)
			{
				nSum += XDR.Translator.Serializer.GetLongLength(element);
			}
			nSum += 4;

			foreach (KeyValuePair<long, PresenceData> element in presenceDataMap)
			{
				nSum += XDR.Translator.Serializer.GetLongLength(element.Key);
				nSum += XDR.Translator.Serializer.GetMessageLength(element.Value);
			}

			return nSum;
		}

		/// <summary>
		/// Save message contents to message stream
		/// </summary>
		public override void Save(BinaryWriter stream)
		{
			if (!this.bSubMessageFlag)
			{
				stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
			}

			XDR.Translator.Serializer.SaveMessage(stream, this.header);
			stream.Write(IPAddress.HostToNetworkOrder(memberNoList.Count));
			foreach (long element in memberNoList)
			{
				XDR.Translator.Serializer.SaveLong(stream, element);
			}
			stream.Write(IPAddress.HostToNetworkOrder(presenceDataMap.Count));
			foreach (KeyValuePair<long, PresenceData> element in presenceDataMap)
			{
				XDR.Translator.Serializer.SaveLong(stream, element.Key);
				XDR.Translator.Serializer.SaveMessage(stream, element.Value);
			}
		}

		/// <summary>
		/// Load message contents from input message stream
		/// </summary>
		public override void Load(BinaryReader stream)
		{
			if (!this.bSubMessageFlag)
			{
				int nMessageIDFromStream = IPAddress.NetworkToHostOrder(stream.ReadInt32());

				if (nMessageIDFromStream != nMsgID)
				{
					throw new XDR.XDRException("AnsGetPresenceDataList.Load() - Invalid message identifier");
				}
			}

			XDR.Translator.Serializer.LoadMessage(stream, this.header);
			this.memberNoList.Clear();
            int nArrayLength1 = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			for (int i = 0; i < nArrayLength1; ++i)
			{
				long element;
				element = XDR.Translator.Serializer.LoadLong(stream);
				this.memberNoList.Add(element);
			}

			this.presenceDataMap.Clear();
			int nMapLength2 = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			for (int i = 0; i < nMapLength2; ++i)
			{
				long key;
				PresenceData value;
				key = XDR.Translator.Serializer.LoadLong(stream);
				value = new PresenceData();
				XDR.Translator.Serializer.LoadMessage(stream, value);
				this.presenceDataMap.Add(key, value);
			}
		}

		/// <summary>
		/// Specify whether "message ID filed is exist or not"
		/// </summary>
		public override void SetSubMessageFlag(bool bSubMessageFlag)
		{
			this.bSubMessageFlag = bSubMessageFlag;
		}

		/// <summary>
		/// Check whether message is "sub message" or not
		/// </summary>
		public override bool GetSubMessageFlag()
		{
			return this.bSubMessageFlag;
		}
	} // public sealed class AnsGetPresenceDataList : XDR.IMessage {
} // namespace norveto
