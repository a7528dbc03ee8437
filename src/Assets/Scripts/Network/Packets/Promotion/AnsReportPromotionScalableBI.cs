/*
 * Holds the answer to a scalable promotion BI report: a header and an int result, serialized after
 * an optional message ID. GetLength, Save and Load each test the sub-message flag first, then
 * handle the header and the result in that order, so the size and both directions of the stream
 * stay consistent.
 */
using System.IO;
using System.Net;

using XDR;
using XDR.Translator;

namespace norveto
{
	public sealed class AnsReportPromotionScalableBI : IMessage
	{
		/// <summary>
		/// Used both as the value Save writes and as the value Load expects, so changing it changes
		/// which input this class accepts.
		/// </summary>
		public const int nMsgID = 201719434;

		private bool bSubMessageFlag;

		public AnsHeader header = new AnsHeader();
		public int result;

		public AnsReportPromotionScalableBI()
		{
			bSubMessageFlag = false;
		}

		public override int GetID()
		{
			return AnsReportPromotionScalableBI.nMsgID;
		}
		public override string GetName()
		{
			return "AnsReportPromotionScalableBI";
		}

		public override int GetLength()
		{
			int nLength = 0;
			if (!this.bSubMessageFlag)
			{
				nLength += Serializer.GetIntLength(nMsgID);
			}
			nLength += Serializer.GetMessageLength(header);
			nLength += Serializer.GetIntLength(result);
			return nLength;
		}

		public override void Save(BinaryWriter stream)
		{
			if (!this.bSubMessageFlag)
			{
				stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
			}
			Serializer.SaveMessage(stream, header);
			Serializer.SaveInt(stream, result);
		}

		public override void Load(BinaryReader stream)
		{
			if (!this.bSubMessageFlag)
			{
				// The conversion makes the check independent of machine byte order, because Save's
				// HostToNetworkOrder and this NetworkToHostOrder cancel out.
				int nMessageID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
				if (nMessageID != nMsgID)
				{
					throw new XDRException("AnsReportPromotionScalableBI.Load() - Invalid message identifier");
				}
			}
			Serializer.LoadMessage(stream, header);
			result = Serializer.LoadInt(stream);
		}

		public override void SetSubMessageFlag(bool bSubMessageFlag)
		{
			this.bSubMessageFlag = bSubMessageFlag;
		}
		public override bool GetSubMessageFlag()
		{
			return this.bSubMessageFlag;
		}
	}
}
