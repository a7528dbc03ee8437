/*
 * Encodes and decodes a register answer made of an AnsHeader followed by the int registerPeriod,
 * prefixed by the big-endian message ID unless it is a sub-message. A field added later must go
 * into GetLength, Save and Load at the same position, or the length and the byte layout will
 * disagree.
 */
using System.IO;
using System.Net;
using XDR;
using XDR.Translator;
namespace norveto
{
	/// <summary>
	/// RegisterHspConnector message's answer message
	/// </summary>
	public sealed class AnsRegisterHspConnector : IMessage
	{
		public const int nMsgID = 143020458;

		private bool bSubMessageFlag;
		public AnsHeader header = new AnsHeader();
		public int registerPeriod;

		public AnsRegisterHspConnector()
		{
			bSubMessageFlag = false;
		}

		public override int GetID() { return nMsgID; }

		public override string GetName()
		{
			return "AnsRegisterHspConnector";
		}

		public override int GetLength()
		{
			int nLength = 0;

			if (!bSubMessageFlag) nLength += Serializer.GetIntLength(nMsgID);

			nLength += Serializer.GetMessageLength(header);
			nLength += Serializer.GetIntLength(registerPeriod);

			return nLength;
		}

		public override void Save(BinaryWriter stream)
		{
			if (!bSubMessageFlag) stream.Write(IPAddress.HostToNetworkOrder(nMsgID));

			Serializer.SaveMessage(stream, header);
			Serializer.SaveInt(stream, registerPeriod);
		}

		public override void Load(BinaryReader stream)
		{
			if (!bSubMessageFlag)
			{
				// The ID is read as a raw int and swapped back from network order, mirroring Save;
				// any other value throws before the header or registerPeriod is read.
				int nID = IPAddress.NetworkToHostOrder(stream.ReadInt32());

				if (nID != nMsgID)
				{
					throw (new XDRException("AnsRegisterHspConnector.Load() - Invalid message identifier"));
				}
			}

			Serializer.LoadMessage(stream, header);
			registerPeriod = Serializer.LoadInt(stream);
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
