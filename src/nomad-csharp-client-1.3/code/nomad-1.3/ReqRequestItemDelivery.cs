/*
 * Serializes a request for item delivery made of a ReqHeader, a nested DeliveryHeader and an int
 * maximum delivery count, in that order. The message is preceded by a 4-byte message ID unless the
 * sub-message flag is set. GetLength sums the same parts Save writes, so the two must be changed
 * together.
 */
using System.IO;
using XDR;
using XDR.Translator;

namespace norveto
{
	public sealed class ReqRequestItemDelivery : IMessage
	{
		public const int nMsgID = 224573722;
		private bool bSubMessageFlag;
		public ReqHeader header = new ReqHeader();
		/// <summary>
		/// Embedded through Serializer's message calls. Load fills this instance, so it must not be
		/// null.
		/// </summary>
		public DeliveryHeader deliveryHeader = new DeliveryHeader();
		public int deliveryMaxCount;

		public ReqRequestItemDelivery() 
		{
			bSubMessageFlag = false;
		}

		override public int GetID()
		{
			return nMsgID;
		}

		override public string GetName()
		{
			return "ReqRequestItemDelivery";
		}

		override public int GetLength()
		{
			int nLength = 0;
			if (!bSubMessageFlag) nLength += Serializer.GetIntLength(nMsgID);
			nLength += Serializer.GetMessageLength(this.header);
			nLength += Serializer.GetMessageLength(this.deliveryHeader);
			nLength += Serializer.GetIntLength(this.deliveryMaxCount);
			return nLength;
		}

		public override void Save(BinaryWriter stream)
		{
			// sub message 여부 검사
			if (!bSubMessageFlag)
			{
				stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));
			}
			Serializer.SaveMessage(stream, this.header);
			Serializer.SaveMessage(stream, this.deliveryHeader);
			Serializer.SaveInt(stream, this.deliveryMaxCount);
		}

		public override void Load(BinaryReader stream)
		{
			// sub message 여부 검사
			if (!bSubMessageFlag)
			{
				int header = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
				// A mismatched ID throws XDRException before either header is read.
				if (header != nMsgID) throw new XDRException("ReqRequestItemDelivery.Load() - Invalid message identifier");
			}
			Serializer.LoadMessage(stream, this.header);
			Serializer.LoadMessage(stream, this.deliveryHeader);
			this.deliveryMaxCount = Serializer.LoadInt(stream);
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
