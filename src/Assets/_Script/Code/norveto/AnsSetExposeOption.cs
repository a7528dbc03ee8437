using System.Net;
using System.Runtime.CompilerServices;
using System.IO;

namespace norveto
{
	// Name: AnsSetExposeOption
	// Message Identifier: 9400122
	// Description: Response of set expose option
	public sealed class AnsSetExposeOption : XDR.IMessage
	{
		public const int nMsgID = 9400122;

		/// <summary>
		/// Message
		/// </summary>
		private bool bSubMessageFlag;

		/// <summary>
		/// Message body
		/// </summary>
		/// [FieldDescription("Response header")]
		public AnsHeader header = new AnsHeader();

		/// <summary>
		/// Constructor
		/// </summary>
		public AnsSetExposeOption()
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
			return "AnsSetExposeOption";
		}

		/// <summary>
		/// Returns message length(message body length + length of message ID)
		/// </summary>
		public override int GetLength()
		{
			int nSum = 0;

			if (!this.bSubMessageFlag)
			{
				nSum += XDR.Translator.Serializer.GetIntLength(AnsSetExposeOption.nMsgID);
			}

			nSum += XDR.Translator.Serializer.GetMessageLength(this.header);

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
					throw new XDR.XDRException("AnsSetExposeOption.Load() - Invalid message identifier");
				}
			}

			XDR.Translator.Serializer.LoadMessage(stream, this.header);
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
	} // public sealed class AnsSetExposeOption : XDR.IMessage {
} // namespace norveto
