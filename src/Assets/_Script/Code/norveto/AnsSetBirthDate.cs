using System.Net;
using System.Runtime.CompilerServices;
using System.IO;

namespace norveto
{
	// Name: AnsSetBirthDate
	// Message Identifier: 4866938
	// Description: Response of set birthDate
	public sealed class AnsSetBirthDate : XDR.IMessage
	{
		public const int nMsgID = 4866938;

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
		/// Age
		/// 
		/// 20 : 20 years old
		/// 30 : 30 years old
		/// 40 : 40 years old
		/// </summary>
		/// [FieldDescription("Age")]
		public int age;

		/// <summary>
		/// Constructor
		/// </summary>
		public AnsSetBirthDate()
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
			return "AnsSetBirthDate";
		}

		/// <summary>
		/// Returns message length(message body length + length of message ID)
		/// </summary>
		public override int GetLength()
		{
			int nSum = 0;

			if (!this.bSubMessageFlag)
			{
				nSum += XDR.Translator.Serializer.GetIntLength(AnsSetBirthDate.nMsgID);
			}

			nSum += XDR.Translator.Serializer.GetMessageLength(this.header);
			nSum += XDR.Translator.Serializer.GetIntLength(this.age);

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
			XDR.Translator.Serializer.SaveInt(stream, this.age);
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
					throw new XDR.XDRException("AnsSetBirthDate.Load() - Invalid message identifier");
				}
			}

			XDR.Translator.Serializer.LoadMessage(stream, this.header);
			this.age = XDR.Translator.Serializer.LoadInt(stream);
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
	} // public sealed class AnsSetBirthDate : XDR.IMessage {
} // namespace norveto
