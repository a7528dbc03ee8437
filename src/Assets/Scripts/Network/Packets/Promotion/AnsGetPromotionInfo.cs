/*
 * Holds the answer to a promotion info request and moves it to and from binary form: header,
 * result, three booleans, event and promotion types, then three nested Promotion records.
 * GetLength, Save and Load traverse the fields in identical order. In each of them the sub-message
 * flag decides whether the message ID comes first. The nested records are created along with the
 * object so Load can fill them in place.
 */
using System.IO;
using System.Net;

using XDR;
using XDR.Translator;

namespace norveto
{
	public sealed class AnsGetPromotionInfo : IMessage
	{
		public const int nMsgID = 39777642;

		private bool bSubMessageFlag;

		public AnsHeader header = new AnsHeader();
		public int result;
		/// <summary>
		/// Comes first among the three booleans on the wire, ahead of rewardCheck and promoCheck.
		/// </summary>
		public bool rewardCheckByInstall;
		public bool rewardCheck;
		public bool promoCheck;
		public int eventType;
		public int promotionType;
		public Promotion promoInfo = new Promotion();
		/// <summary>
		/// Serialized between promoInfo and rewardInfo; the two reward records share a type, so
		/// swapping their order in only one method would load each into the other without any
		/// error.
		/// </summary>
		public Promotion rewardInfoByInstall = new Promotion();
		public Promotion rewardInfo = new Promotion();

		public AnsGetPromotionInfo()
		{
			bSubMessageFlag = false;
		}

		public override int GetID()
		{
			return AnsGetPromotionInfo.nMsgID;
		}
		public override string GetName()
		{
			return "AnsGetPromotionInfo";
		}

		/// <summary>
		/// Adds the encoded size of each field in Save's order; a field added to Save and Load must
		/// also be added here.
		/// </summary>
		public override int GetLength()
		{
			int nLength = 0;
			if (!this.bSubMessageFlag)
			{
				nLength += Serializer.GetIntLength(nMsgID);
			}
			nLength += Serializer.GetMessageLength(header);
			nLength += Serializer.GetIntLength(result);
			nLength += Serializer.GetBooleanLength(rewardCheckByInstall);
			nLength += Serializer.GetBooleanLength(rewardCheck);
			nLength += Serializer.GetBooleanLength(promoCheck);
			nLength += Serializer.GetIntLength(eventType);
			nLength += Serializer.GetIntLength(promotionType);
			nLength += Serializer.GetMessageLength(promoInfo);
			nLength += Serializer.GetMessageLength(rewardInfoByInstall);
			nLength += Serializer.GetMessageLength(rewardInfo);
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
			Serializer.SaveBoolean(stream, rewardCheckByInstall);
			Serializer.SaveBoolean(stream, rewardCheck);
			Serializer.SaveBoolean(stream, promoCheck);
			Serializer.SaveInt(stream, eventType);
			Serializer.SaveInt(stream, promotionType);
			Serializer.SaveMessage(stream, promoInfo);
			Serializer.SaveMessage(stream, rewardInfoByInstall);
			Serializer.SaveMessage(stream, rewardInfo);
		}

		/// <summary>
		/// A wrong leading ID throws XDRException before any field is assigned, leaving the
		/// previous values in place.
		/// </summary>
		public override void Load(BinaryReader stream)
		{
			if (!this.bSubMessageFlag)
			{
				int nMessageID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
				if (nMessageID != nMsgID)
				{
					throw new XDRException("AnsGetPromotionInfo.Load() - Invalid message identifier");
				}
			}
			Serializer.LoadMessage(stream, header);
			result = Serializer.LoadInt(stream);
			rewardCheckByInstall = Serializer.LoadBoolean(stream);
			rewardCheck = Serializer.LoadBoolean(stream);
			promoCheck = Serializer.LoadBoolean(stream);
			eventType = Serializer.LoadInt(stream);
			promotionType = Serializer.LoadInt(stream);
			Serializer.LoadMessage(stream, promoInfo);
			Serializer.LoadMessage(stream, rewardInfoByInstall);
			Serializer.LoadMessage(stream, rewardInfo);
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
