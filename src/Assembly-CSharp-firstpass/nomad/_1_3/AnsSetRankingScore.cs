/*
 * Holds a reply that carries only an answer header, preceded by the message ID unless the
 * sub-message flag is set. GetLength, Save and Load each handle just those two parts in that
 * order. Load throws XDRException when the ID read does not equal nMsgID.
 */
using System.IO;
using System.Net;
using XDR;
using XDR.Translator;

namespace norveto
{
	public sealed class AnsSetRankingScore : IMessage
	{
		public const int nMsgID = 224010170;

		public AnsHeader header = new AnsHeader();
		bool bSubMessageFlag = false;

		public AnsSetRankingScore()
		{

		}

		public override int GetID()
		{
			return nMsgID;
		}

		public override string GetName()
		{
			return "AnsSetRankingScore";
		}

		public override int GetLength()
		{
			int nLength = 0;
			if (!bSubMessageFlag)
			{
				nLength += Serializer.GetIntLength(nMsgID);
			}

			// The header is the only body field, so the length is the ID (when present) plus the
			// header.
			nLength += Serializer.GetMessageLength(header);

			return nLength;
		}

		public override void Save(BinaryWriter stream)
		{
			if (!bSubMessageFlag)
			{
				stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
			}

			Serializer.SaveMessage(stream, header);

		}

		public override void Load(BinaryReader stream)
		{
			if (!bSubMessageFlag)
			{
				// The ID is read and converted from network order before it is compared, so four
				// bytes are consumed even when the check fails.
				int nRecvMID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
				if (nRecvMID != nMsgID)
				{
					throw new XDRException("AnsSetRankingScore.Load() - Invalid message identifier");
				}
			}

			Serializer.LoadMessage(stream, header);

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
