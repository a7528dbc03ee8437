/*
 * Serializes a delivery header made of two longs, an int and a UTF-8 string, optionally preceded
 * by a 4-byte message ID. GetLength, Save and Load visit the fields in the same order. The private
 * sub-message flag, set through SetSubMessageFlag, decides in all three whether the ID is counted,
 * written and checked, so it must be set before any of them is called.
 */
using System.IO;
using XDR;
using XDR.Translator;

namespace norveto
{
	public sealed class DeliveryHeader : IMessage
	{
		public const int nMsgID = 66966586;
		private bool bSubMessageFlag;
		public long deliveryTxId;
		public long memberNo;
		public int gameNo;
		public string requester;

		public DeliveryHeader() 
		{
			bSubMessageFlag = false;
		}

		override public int GetID()
		{
			return nMsgID;
		}

		override public string GetName()
		{
			return "DeliveryHeader";
		}

		override public int GetLength()
		{
			int nLength = 0;
			// The ID counts only when the header stands alone; with the flag set, the length
			// covers the four fields alone.
			if (!bSubMessageFlag) nLength += Serializer.GetIntLength(nMsgID);
			nLength += Serializer.GetLongLength(this.deliveryTxId);
			nLength += Serializer.GetLongLength(this.memberNo);
			nLength += Serializer.GetIntLength(this.gameNo);
			nLength += Serializer.GetStringLength(this.requester, "utf-8");
			return nLength;
		}

		public override void Save(BinaryWriter stream)
		{
			// sub message 여부 검사
			if (!bSubMessageFlag)
			{
				stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));
			}
			Serializer.SaveLong(stream, this.deliveryTxId);
			Serializer.SaveLong(stream, this.memberNo);
			Serializer.SaveInt(stream, this.gameNo);
			Serializer.SaveString(stream, this.requester, "utf-8");
		}

		public override void Load(BinaryReader stream)
		{
			// sub message 여부 검사
			if (!bSubMessageFlag)
			{
				// Inside this block the local int header is unrelated to any field. A mismatch
				// throws before any field is read, so the fields keep their old values, though
				// four bytes of the stream are already consumed.
				int header = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
				if (header != nMsgID) throw new XDRException("DeliveryHeader.Load() - Invalid message identifier");
			}
			this.deliveryTxId = Serializer.LoadLong(stream);
			this.memberNo = Serializer.LoadLong(stream);
			this.gameNo = Serializer.LoadInt(stream);
			this.requester = Serializer.LoadString(stream, "utf-8");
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
