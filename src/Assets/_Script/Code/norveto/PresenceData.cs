using System.Net;
using System.Runtime.CompilerServices;
using System.IO;

namespace norveto
{
	// Name: PresenceData
	// Message Identifier: 15155338
	// Description: PresenceData
	public sealed class PresenceData : XDR.IMessage
	{
		public const int nMsgID = 15155338;

		/// <summary>
		/// Message
		/// </summary>
		private bool bSubMessageFlag;

		/// [FieldDescription("MemberNo")]
		public long memberNo;

		/// [FieldDescription("CurrentGameNo")]
		public int currentGameNo;

		/// [FieldDescription("Extra logic data")]
		public string extraLogic;

		/// [FieldDescription("Extra display data")]
		public string extraDisplay;

		/// <summary>
		/// Constructor
		/// </summary>
		public PresenceData()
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
			return "PresenceData";
		}

		/// <summary>
		/// Returns message length(message body length + length of message ID)
		/// </summary>
		public override int GetLength()
		{
			int nSum = 0;

			if (!this.bSubMessageFlag)
			{
				nSum += XDR.Translator.Serializer.GetIntLength(PresenceData.nMsgID);
			}

			nSum += XDR.Translator.Serializer.GetLongLength(this.memberNo);
			nSum += XDR.Translator.Serializer.GetIntLength(this.currentGameNo);
			nSum += XDR.Translator.Serializer.GetStringLength(this.extraLogic, "utf-8");
			nSum += XDR.Translator.Serializer.GetStringLength(this.extraDisplay, "utf-8");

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

			XDR.Translator.Serializer.SaveLong(stream, this.memberNo);
			XDR.Translator.Serializer.SaveInt(stream, this.currentGameNo);
			XDR.Translator.Serializer.SaveString(stream, this.extraLogic, "utf-8");
			XDR.Translator.Serializer.SaveString(stream, this.extraDisplay, "utf-8");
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
					throw new XDR.XDRException("PresenceData.Load() - Invalid message identifier");
				}
			}

			this.memberNo = XDR.Translator.Serializer.LoadLong(stream);
			this.currentGameNo = XDR.Translator.Serializer.LoadInt(stream);
			this.extraLogic = XDR.Translator.Serializer.LoadString(stream, "utf-8");
			this.extraDisplay = XDR.Translator.Serializer.LoadString(stream, "utf-8");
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
	} // public sealed class PresenceData : XDR.IMessage {
} // namespace norveto
