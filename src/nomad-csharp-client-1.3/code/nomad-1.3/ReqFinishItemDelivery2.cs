/*
 * Serializes the same wire layout as ReqFinishItemDelivery (a ReqHeader, a DeliveryHeader and a
 * counted list of long sequence numbers) under a different message ID. Because the bodies match
 * field for field, only the leading ID separates the two on the stream, and Load rejects the other
 * class's ID with XDRException. GetLength, Save and Load share the field order, and it must change
 * in all three at once.
 */
using System;
using System.IO;
using XDR;
using XDR.Translator;

namespace norveto
{
	public sealed class ReqFinishItemDelivery2 : IMessage
	{
		public const int nMsgID = 134909130;
		private bool bSubMessageFlag;
		public ReqHeader header = new ReqHeader();
		public DeliveryHeader deliveryHeader = new DeliveryHeader();
		public System.Collections.Generic.List<long> itemDeliverySequences = new System.Collections.Generic.List<long>();

		public ReqFinishItemDelivery2() 
		{
			bSubMessageFlag = false;
		}

		override public int GetID()
		{
			return nMsgID;
		}

		override public string GetName()
		{
			return "ReqFinishItemDelivery2";
		}

		override public int GetLength()
		{
			int nLength = 0;
			if (!bSubMessageFlag) nLength += Serializer.GetIntLength(nMsgID);
			nLength += Serializer.GetMessageLength(this.header);
			nLength += Serializer.GetMessageLength(this.deliveryHeader);
			// The fixed 4 matches the count Save writes before the sequences; an empty list still
			// costs these 4 bytes.
			nLength += 4;
			foreach (long l in this.itemDeliverySequences)
			{
				nLength += Serializer.GetLongLength(l);
			}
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
			// Converted to big-endian to pair with the NetworkToHostOrder read in Load.
			stream.Write(System.Net.IPAddress.HostToNetworkOrder(this.itemDeliverySequences.Count));
			foreach (long l in this.itemDeliverySequences)
			{
				Serializer.SaveLong(stream, l);
			}
		}

		public override void Load(BinaryReader stream)
		{
			// sub message 여부 검사
			if (!bSubMessageFlag)
			{
				int header = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
				if (header != nMsgID) throw new XDRException("ReqFinishItemDelivery2.Load() - Invalid message identifier");
			}
			Serializer.LoadMessage(stream, this.header);
			Serializer.LoadMessage(stream, this.deliveryHeader);
			// Reset before refilling so that a reused instance holds only the sequences just read.
			this.itemDeliverySequences.Clear();
			int nItemDeliverySequencesCount = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
			for (int i = 0; i < nItemDeliverySequencesCount; i++)
			{
				long l = Serializer.LoadLong(stream);
				this.itemDeliverySequences.Add(l);
			}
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
