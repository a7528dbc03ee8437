using System.IO;
using System.Net;

using XDR;
using XDR.Translator;

namespace norveto
{
	public sealed class ReqRegisterHspConnector : IMessage
	{
		// Message ID.
		new public const int nMsgID = 33554074;
		private bool bSubMessageFlag;

		// Header.
		public ReqHeader header = new ReqHeader();

		// Message fields.
		public int gameNo;

		// Class constructor.
		public ReqRegisterHspConnector()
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
			return "ReqRegisterHspConnector";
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
			nLength += Serializer.GetIntLength(gameNo);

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
			Serializer.SaveInt(stream, gameNo);
		}

		// Load data from stream.
		public override void Load(BinaryReader stream)
		{
			// Load message header.
			if (!bSubMessageFlag)
			{
				int nMsgId = IPAddress.NetworkToHostOrder(stream.ReadInt32());
				if (nMsgId != nMsgID)
					throw new XDRException("ReqRegisterHspConnector.Load() - Invalid message identifier");
			}

			// Load header.
			Serializer.LoadMessage(stream, header);

			// Load fields.
			gameNo = Serializer.LoadInt(stream);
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
