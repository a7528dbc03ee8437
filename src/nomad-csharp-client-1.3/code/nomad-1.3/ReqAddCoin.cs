/*
 * Encodes and decodes a coin-adding request: an embedded ReqHeader followed by member numbers,
 * type codes, an amount, a reason code, a memo, a random key and a checksum. GetLength, Save and
 * Load walk the same field sequence, and that sequence is the wire layout, so a field added or
 * moved must change all three together. A top-level message starts with its 4-byte big-endian ID;
 * once SetSubMessageFlag(true) is called, the ID is left out of the length, the output and the
 * input check alike.
 */
using System.IO;
using XDR;
using XDR.Translator;

namespace norveto
{
	public sealed class ReqAddCoin : IMessage
	{
		public const int nMsgID = 69193498;
		private bool bSubMessageFlag;
		/// <summary>
		/// Created up front because Load hands this instance to Serializer.LoadMessage instead of
		/// assigning a new one, so it must not be null before Load or Save.
		/// </summary>
		public ReqHeader header = new ReqHeader();
		public long targetMemberNo;
		public string coinTypeCode;
		public string itemTypeCode;
		public long amount;
		public int reasonTypeCode;
		public long senderMemberNo;
		public string memo;
		public long randomKey;
		public string checksum;

		public ReqAddCoin() 
		{
			bSubMessageFlag = false;
		}

		override public int GetID()
		{
			return nMsgID;
		}

		override public string GetName()
		{
			return "ReqAddCoin";
		}

		override public int GetLength()
		{
			int nLength = 0;
			if (!bSubMessageFlag) nLength += Serializer.GetIntLength(nMsgID);
			// The nested header adds whatever Serializer.GetMessageLength reports for it, so
			// changes to its size reach this message's length without edits here.
			nLength += Serializer.GetMessageLength(this.header);
			nLength += Serializer.GetLongLength(this.targetMemberNo);
			nLength += Serializer.GetStringLength(this.coinTypeCode, "utf-8");
			nLength += Serializer.GetStringLength(this.itemTypeCode, "utf-8");
			nLength += Serializer.GetLongLength(this.amount);
			nLength += Serializer.GetIntLength(this.reasonTypeCode);
			nLength += Serializer.GetLongLength(this.senderMemberNo);
			nLength += Serializer.GetStringLength(this.memo, "utf-8");
			nLength += Serializer.GetLongLength(this.randomKey);
			nLength += Serializer.GetStringLength(this.checksum, "utf-8");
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
			Serializer.SaveLong(stream, this.targetMemberNo);
			Serializer.SaveString(stream, this.coinTypeCode, "utf-8");
			Serializer.SaveString(stream, this.itemTypeCode, "utf-8");
			Serializer.SaveLong(stream, this.amount);
			Serializer.SaveInt(stream, this.reasonTypeCode);
			Serializer.SaveLong(stream, this.senderMemberNo);
			Serializer.SaveString(stream, this.memo, "utf-8");
			Serializer.SaveLong(stream, this.randomKey);
			Serializer.SaveString(stream, this.checksum, "utf-8");
		}

		public override void Load(BinaryReader stream)
		{
			// sub message 여부 검사
			if (!bSubMessageFlag)
			{
				// This local int shadows the header field only inside the if block; the later
				// this.header calls refer to the ReqHeader. A wrong ID throws XDRException before
				// the ReqHeader or any field is touched.
				int header = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
				if (header != nMsgID) throw new XDRException("ReqAddCoin.Load() - Invalid message identifier");
			}
			Serializer.LoadMessage(stream, this.header);
			this.targetMemberNo = Serializer.LoadLong(stream);
			this.coinTypeCode = Serializer.LoadString(stream, "utf-8");
			this.itemTypeCode = Serializer.LoadString(stream, "utf-8");
			this.amount = Serializer.LoadLong(stream);
			this.reasonTypeCode = Serializer.LoadInt(stream);
			this.senderMemberNo = Serializer.LoadLong(stream);
			this.memo = Serializer.LoadString(stream, "utf-8");
			this.randomKey = Serializer.LoadLong(stream);
			this.checksum = Serializer.LoadString(stream, "utf-8");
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
