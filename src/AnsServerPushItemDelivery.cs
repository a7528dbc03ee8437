/*
 * Serializes an item-delivery answer: an AnsHeader followed by game, member, sequence, item,
 * quantity, reason and remark fields, after a big-endian message ID that sub-messages leave out.
 * GetLength, Save and Load each walk the fields in one fixed order, so the reader depends on the
 * writer's layout and on the sub-message flag being the same on both ends.
 */
using System.IO;
using System.Net;
using XDR;
using XDR.Translator;
namespace norveto
{
	/// <summary>
	/// ServerPushItemDelivery message's answer message
	/// </summary>
	public sealed class AnsServerPushItemDelivery : IMessage
	{
		public const int nMsgID = 242384410;

		private bool bSubMessageFlag;
		public AnsHeader header = new AnsHeader();
		public int gameNo;
		public long senderMemberNo;
		public long receiverMemberNo;
		public long itemGiveDetailSequence;
		public string itemId;
		public int quantity;
		/// <summary>
		/// An int in this layout; ItemDeliveryResult carries a field of the same name as a UTF-8
		/// string, so copying between them needs a conversion.
		/// </summary>
		public int requestReasonCode;
		public string remark;

		public AnsServerPushItemDelivery()
		{
			bSubMessageFlag = false;
		}

		public override int GetID() { return nMsgID; }

		public override string GetName()
		{
			return "AnsServerPushItemDelivery";
		}

		public override int GetLength()
		{
			int nLength = 0;

			if (!bSubMessageFlag) nLength += Serializer.GetIntLength(nMsgID);

			// Sums per-field sizes in wire order: header, gameNo, three longs, itemId, quantity,
			// requestReasonCode, remark; the two strings are measured as UTF-8.
			nLength += Serializer.GetMessageLength(header);
			nLength += Serializer.GetIntLength(gameNo);
			nLength += Serializer.GetLongLength(senderMemberNo);
			nLength += Serializer.GetLongLength(receiverMemberNo);
			nLength += Serializer.GetLongLength(itemGiveDetailSequence);
			nLength += Serializer.GetStringLength(itemId, "utf-8");
			nLength += Serializer.GetIntLength(quantity);
			nLength += Serializer.GetIntLength(requestReasonCode);
			nLength += Serializer.GetStringLength(remark, "utf-8");

			return nLength;
		}

		public override void Save(BinaryWriter stream)
		{
			if (!bSubMessageFlag) stream.Write(IPAddress.HostToNetworkOrder(nMsgID));

			Serializer.SaveMessage(stream, header);
			Serializer.SaveInt(stream, gameNo);
			Serializer.SaveLong(stream, senderMemberNo);
			Serializer.SaveLong(stream, receiverMemberNo);
			Serializer.SaveLong(stream, itemGiveDetailSequence);
			Serializer.SaveString(stream, itemId, "utf-8");
			Serializer.SaveInt(stream, quantity);
			Serializer.SaveInt(stream, requestReasonCode);
			Serializer.SaveString(stream, remark, "utf-8");
		}

		public override void Load(BinaryReader stream)
		{
			if (!bSubMessageFlag)
			{
				int nID = IPAddress.NetworkToHostOrder(stream.ReadInt32());

				if (nID != nMsgID)
				{
					throw (new XDRException("AnsServerPushItemDelivery.Load() - Invalid message identifier"));
				}
			}

			// Load overwrites every field in place from the stream; if the ID check throws, none
			// of them change.
			Serializer.LoadMessage(stream, header);
			gameNo = Serializer.LoadInt(stream);
			senderMemberNo = Serializer.LoadLong(stream);
			receiverMemberNo = Serializer.LoadLong(stream);
			itemGiveDetailSequence = Serializer.LoadLong(stream);
			itemId = Serializer.LoadString(stream, "utf-8");
			quantity = Serializer.LoadInt(stream);
			requestReasonCode = Serializer.LoadInt(stream);
			remark = Serializer.LoadString(stream, "utf-8");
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
