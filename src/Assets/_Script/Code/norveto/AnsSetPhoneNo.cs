using System.Net;
using System.Runtime.CompilerServices;
using System.IO;

namespace norveto
{
	// Name: AnsSetPhoneNo
	// Message Identifier: 46396570
	// Description: Response of set phone number
	public sealed class AnsSetPhoneNo : XDR.IMessage
	{
		public const int nMsgID = 46396570;

		/// <summary>
		/// Message
		/// </summary>
		private bool bSubMessageFlag;

		/// <summary>
		/// Message body
		/// </summary>
		/// [FieldDescription("Response header")]
		public AnsHeader header = new AnsHeader();

		/// [FieldDescription("Phone number")]
		public string phoneNo;

		/// <summary>
		/// Constructor
		/// </summary>
		public AnsSetPhoneNo()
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
			return "AnsSetPhoneNo";
		}

		/// <summary>
		/// Returns message length(message body length + length of message ID)
		/// </summary>
		public override int GetLength()
		{
			int nSum = 0;

			if (!this.bSubMessageFlag)
			{
				nSum += XDR.Translator.Serializer.GetIntLength(AnsSetPhoneNo.nMsgID);
			}

			nSum += XDR.Translator.Serializer.GetMessageLength(this.header);
			nSum += XDR.Translator.Serializer.GetStringLength(this.phoneNo, "utf-8");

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
			XDR.Translator.Serializer.SaveString(stream, this.phoneNo, "utf-8");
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
					throw new XDR.XDRException("AnsSetPhoneNo.Load() - Invalid message identifier");
				}
			}

			XDR.Translator.Serializer.LoadMessage(stream, this.header);
			this.phoneNo = XDR.Translator.Serializer.LoadString(stream, "utf-8");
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
	} // public sealed class AnsSetPhoneNo : XDR.IMessage {
} // namespace norveto
