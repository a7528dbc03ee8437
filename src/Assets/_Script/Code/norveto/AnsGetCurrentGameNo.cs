using System;
using System.Net;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.IO;

namespace norveto
{
	// Name: AnsGetCurrentGameNo
	// Message Identifier: 30620922
	// Description: Response of get current gameNo
	public sealed class AnsGetCurrentGameNo : XDR.IMessage
	{
		public const int nMsgID = 30620922;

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

		/// [FieldDescription("Current gameNo map\r\n" +
		/// " key : memberNo\r\n" +
		/// " value : gameNo")]
		public Dictionary<long, int> currentGameNoMap = new Dictionary<long, int>();

		/// <summary>
		/// Constructor
		/// </summary>
		public AnsGetCurrentGameNo()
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
			return "AnsGetCurrentGameNo";
		}

		/// <summary>
		/// Returns message length(message body length + length of message ID)
		/// </summary>
		public override int GetLength()
		{
			int nSum = 0;

			if (!this.bSubMessageFlag)
			{
				nSum += XDR.Translator.Serializer.GetIntLength(AnsGetCurrentGameNo.nMsgID);
			}

			nSum += XDR.Translator.Serializer.GetMessageLength(this.header);
			nSum += 4;

			foreach (long element in memberNoList)
			{
				nSum += XDR.Translator.Serializer.GetLongLength(element);
			}
			nSum += 4;

			foreach (KeyValuePair<long, int> element in currentGameNoMap)
			{
				nSum += XDR.Translator.Serializer.GetLongLength(element.Key);
				nSum += XDR.Translator.Serializer.GetIntLength(element.Value);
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
			stream.Write(IPAddress.HostToNetworkOrder(currentGameNoMap.Count));
			foreach (KeyValuePair<long, int> element in currentGameNoMap)
			{
				XDR.Translator.Serializer.SaveLong(stream, element.Key);
				XDR.Translator.Serializer.SaveInt(stream, element.Value);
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
					throw new XDR.XDRException("AnsGetCurrentGameNo.Load() - Invalid message identifier");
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

			this.currentGameNoMap.Clear();
			int nMapLength2 = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			for (int i = 0; i < nMapLength2; ++i)
			{
				long key;
				int value;
				key = XDR.Translator.Serializer.LoadLong(stream);
				value = XDR.Translator.Serializer.LoadInt(stream);
				this.currentGameNoMap.Add(key, value);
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
	} // public sealed class AnsGetCurrentGameNo : XDR.IMessage {
} // namespace norveto
