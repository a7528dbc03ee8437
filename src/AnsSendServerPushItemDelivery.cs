/*
 * Serializes an answer made of an AnsHeader and a UTF-8 string destinationAddress, after a
 * network-order message ID that sub-messages omit. GetLength, Save and Load handle the fields in
 * the order header then destinationAddress, and each must be changed together.
 */
using System.IO;
using System.Net;
using XDR;
using XDR.Translator;
namespace norveto
{
	/// <summary>
	/// SendServerPushItemDelivery message's answer message
	/// </summary>
	public sealed class AnsSendServerPushItemDelivery : IMessage
	{
		public const int nMsgID = 249644202;

		private bool bSubMessageFlag;
		public AnsHeader header = new AnsHeader();
		public string destinationAddress;

		public AnsSendServerPushItemDelivery()
		{
			bSubMessageFlag = false;
		}

		public override int GetID() { return nMsgID; }

		public override string GetName()
		{
			return "AnsSendServerPushItemDelivery";
		}

		public override int GetLength()
		{
			int nLength = 0;

			if (!bSubMessageFlag) nLength += Serializer.GetIntLength(nMsgID);

			nLength += Serializer.GetMessageLength(header);
			// The string's size is measured with the same UTF-8 encoding Save and Load use, so the
			// length matches the bytes written.
			nLength += Serializer.GetStringLength(destinationAddress, "utf-8");

			return nLength;
		}

		public override void Save(BinaryWriter stream)
		{
			if (!bSubMessageFlag) stream.Write(IPAddress.HostToNetworkOrder(nMsgID));

			Serializer.SaveMessage(stream, header);
			Serializer.SaveString(stream, destinationAddress, "utf-8");
		}

		public override void Load(BinaryReader stream)
		{
			if (!bSubMessageFlag)
			{
				int nID = IPAddress.NetworkToHostOrder(stream.ReadInt32());

				if (nID != nMsgID)
				{
					throw (new XDRException("AnsSendServerPushItemDelivery.Load() - Invalid message identifier"));
				}
			}

			Serializer.LoadMessage(stream, header);
			// destinationAddress is replaced by the decoded string, read only after the header has
			// been consumed.
			destinationAddress = Serializer.LoadString(stream, "utf-8");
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
