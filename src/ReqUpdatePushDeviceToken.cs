using System.IO;
using System.Net;

using XDR;
using XDR.Translator;

namespace norveto
{
	public sealed class ReqUpdatePushDeviceToken : IMessage
	{
		// Message ID.
		new public const int nMsgID = 108864218;
		private bool bSubMessageFlag;

		// Header.
		public ReqHeader header = new ReqHeader();

		// Message fields.
		public string oldDeviceToken;
		public string newDeviceToken;
		public string deviceId;

		// Class constructor.
		public ReqUpdatePushDeviceToken()
		{
			// Clear data.
			bSubMessageFlag = false;
		}

		// Get message ID.
		public override int GetID()
		{
			return nMsgID;
		}

		// Get message name.
		public override string GetName()
		{
			return "ReqUpdatePushDeviceToken";
		}

		// Get message length (in bytes).
		public override int GetLength()
		{
			// Inititalize.
			int nLength = 0;

			// Get ID length.
			if (!bSubMessageFlag)
				nLength += Serializer.GetIntLength(nMsgID);

			// Get header length.
			nLength += Serializer.GetMessageLength(header);

			// Get field lengths.
			nLength += Serializer.GetStringLength(oldDeviceToken, "utf-8");
			nLength += Serializer.GetStringLength(newDeviceToken, "utf-8");
			nLength += Serializer.GetStringLength(deviceId, "utf-8");

			// Return result.
			return nLength;
		}

		// Save data to stream.
		public override void Save(BinaryWriter stream)
		{
			// Save message ID.
			if (!bSubMessageFlag)
				stream.Write(IPAddress.HostToNetworkOrder(nMsgID));

			// Save header.
			Serializer.SaveMessage(stream, header);

			// Save fields.
			Serializer.SaveString(stream, oldDeviceToken, "utf-8");
			Serializer.SaveString(stream, newDeviceToken, "utf-8");
			Serializer.SaveString(stream, deviceId, "utf-8");
		}

		// Load data from stream.
		public override void Load(BinaryReader stream)
		{
			// Load message header.
			if (!bSubMessageFlag)
			{
				int nMsgId = IPAddress.NetworkToHostOrder(stream.ReadInt32());
				if (nMsgId != nMsgID)
					throw new XDRException("ReqUpdatePushDeviceToken.Load() - Invalid message identifier");
			}

			// Load header.
			Serializer.LoadMessage(stream, header);

			// Load fields.
			oldDeviceToken = Serializer.LoadString(stream, "utf-8");
			newDeviceToken = Serializer.LoadString(stream, "utf-8");
			deviceId = Serializer.LoadString(stream, "utf-8");
		}

		// Set submessage flag.
		public override void SetSubMessageFlag(bool bSubMessageFlag)
		{
			this.bSubMessageFlag = bSubMessageFlag;
		}

		// Get submessage flag.
		public override bool GetSubMessageFlag()
		{
			return bSubMessageFlag;
		}
	}
}
