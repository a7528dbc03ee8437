/*
 * Reply message with an AnsHeader and a DeliveryResponse2, serialized one after the other as
 * nested messages. Unless the sub-message flag is set, the 4-byte message ID goes first in network
 * byte order. Load checks that ID and throws an XDRException on a mismatch before it touches
 * either part.
 */
using System.IO;
using System.Net;
using XDR;
using XDR.Translator;

namespace norveto
{
	public sealed class AnsRequestItemDelivery2 : IMessage
	{
		public const int nMsgID = 69137930;
		private bool bSubMessageFlag = false;
		
		
		public AnsHeader header = new AnsHeader();
		/// <summary>
		/// Pre-built so that Load fills this object in place instead of replacing it.
		/// </summary>
		public DeliveryResponse2 deliveryResponse = new DeliveryResponse2();
		public override int GetID()
		{
			return nMsgID;
		}
		public override string GetName()
		{
			return "AnsRequestItemDelivery2";
		}
		public override int GetLength()
		{
			int nLength = 0;
			if (!bSubMessageFlag)
				nLength += Serializer.GetIntLength(nMsgID);
			nLength += Serializer.GetMessageLength(this.header);
			nLength += Serializer.GetMessageLength(this.deliveryResponse);
			return nLength;
		}	
		public override void Save(BinaryWriter stream)
		{
			if (!bSubMessageFlag)
				stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
			// The header is written before the delivery response, matching the order that Load and
			// GetLength use.
			Serializer.SaveMessage(stream, this.header);
			Serializer.SaveMessage(stream, this.deliveryResponse);
		}
		public override void Load(BinaryReader stream)
		{
			if (!bSubMessageFlag)
			{
				int nMsgID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
				if (nMsgID != AnsRequestItemDelivery2.nMsgID)
					throw new XDRException("AnsRequestItemDelivery2.Load() - Invalid message identifier");
			}
			Serializer.LoadMessage(stream, this.header);
			Serializer.LoadMessage(stream, this.deliveryResponse);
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
