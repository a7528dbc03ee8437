/*
 * Encodes one coin-history record as a binary message made of longs, ints, UTF-8 strings and two
 * nested Profile messages. GetLength, Save and Load go through the fields in the same order. That
 * order alone fixes the byte layout, so all three methods must change together. Unless the
 * sub-message flag is set, the record starts with its 4-byte message ID in network byte order, and
 * Load checks that ID before it reads any field. The history answer messages in this program
 * create and read these records as list elements.
 */
using System.IO;
using System.Net;
using XDR;
using XDR.Translator;

namespace norveto
{
	public sealed class AddCoinHistory : IMessage
	{
		/// <summary>
		/// In standalone form this identifier is written ahead of the fields, and Load rejects any
		/// other value with an XDRException.
		/// </summary>
		public const int nMsgID = 111093274;
		/// <summary>
		/// When true, GetLength, Save and Load all leave out the ID prefix, so the writer and the
		/// reader must agree on this flag.
		/// </summary>
		private bool bSubMessageFlag = false;
		
		
		public long seq;
		public string checksum;
		public int gameNo;
		/// <summary>
		/// The object is created up front so that Load can fill the nested message in place; sender
		/// is handled the same way.
		/// </summary>
		public Profile targetMember = new Profile();
		public string coinTypeCode;
		public string itemTypeCode;
		public long amount;
		public long totalCoinBalance;
		public Profile sender = new Profile();
		public string countryCode;
		public int reasonTypeCode;
		public string memo;
		public long refundSeq;
		public long registerTime;
		public string reserved;
		
		public override int GetID()
		{
			return nMsgID;
		}
		public override string GetName()
		{
			return "AddCoinHistory";
		}
		/// <summary>
		/// Adds up the encoded size of each field in wire order, and must count exactly what Save
		/// writes, including the ID only when the flag is clear.
		/// </summary>
		public override int GetLength()
		{
			int nLength = 0;
			if (!bSubMessageFlag)
				nLength += Serializer.GetIntLength(nMsgID);
			nLength += Serializer.GetLongLength(seq);
			nLength += Serializer.GetStringLength(checksum, "utf-8");
			nLength += Serializer.GetIntLength(gameNo);
			nLength += Serializer.GetMessageLength(this.targetMember);
			nLength += Serializer.GetStringLength(coinTypeCode, "utf-8");
			nLength += Serializer.GetStringLength(itemTypeCode, "utf-8");
			nLength += Serializer.GetLongLength(amount);
			nLength += Serializer.GetLongLength(totalCoinBalance);
			nLength += Serializer.GetMessageLength(this.sender);
			nLength += Serializer.GetStringLength(countryCode, "utf-8");
			nLength += Serializer.GetIntLength(reasonTypeCode);
			nLength += Serializer.GetStringLength(memo, "utf-8");
			nLength += Serializer.GetLongLength(refundSeq);
			nLength += Serializer.GetLongLength(registerTime);
			nLength += Serializer.GetStringLength(reserved, "utf-8");
			return nLength;
		}	
		public override void Save(BinaryWriter stream)
		{
			if (!bSubMessageFlag)
				stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
			Serializer.SaveLong(stream, this.seq);
			Serializer.SaveString(stream, this.checksum, "utf-8");
			Serializer.SaveInt(stream, this.gameNo);
			Serializer.SaveMessage(stream, this.targetMember);
			Serializer.SaveString(stream, this.coinTypeCode, "utf-8");
			Serializer.SaveString(stream, this.itemTypeCode, "utf-8");
			Serializer.SaveLong(stream, this.amount);
			Serializer.SaveLong(stream, this.totalCoinBalance);
			Serializer.SaveMessage(stream, this.sender);
			Serializer.SaveString(stream, this.countryCode, "utf-8");
			Serializer.SaveInt(stream, this.reasonTypeCode);
			Serializer.SaveString(stream, this.memo, "utf-8");
			Serializer.SaveLong(stream, this.refundSeq);
			Serializer.SaveLong(stream, this.registerTime);
			Serializer.SaveString(stream, this.reserved, "utf-8");
		}
		public override void Load(BinaryReader stream)
		{
			if (!bSubMessageFlag)
			{
				// This local variable shadows the constant, which is why the comparison names the
				// class explicitly.
				int nMsgID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
				if (nMsgID != AddCoinHistory.nMsgID)
					throw new XDRException("AddCoinHistory.Load() - Invalid message identifier");
			}
			// Fields are read strictly in the order Save wrote them; reordering any of them would
			// shift every later field.
			this.seq = Serializer.LoadLong(stream);
			this.checksum = Serializer.LoadString(stream, "utf-8");
			this.gameNo = Serializer.LoadInt(stream);
			Serializer.LoadMessage(stream, this.targetMember);
			this.coinTypeCode = Serializer.LoadString(stream, "utf-8");
			this.itemTypeCode = Serializer.LoadString(stream, "utf-8");
			this.amount = Serializer.LoadLong(stream);
			this.totalCoinBalance = Serializer.LoadLong(stream);
			Serializer.LoadMessage(stream, this.sender);
			this.countryCode = Serializer.LoadString(stream, "utf-8");
			this.reasonTypeCode = Serializer.LoadInt(stream);
			this.memo = Serializer.LoadString(stream, "utf-8");
			this.refundSeq = Serializer.LoadLong(stream);
			this.registerTime = Serializer.LoadLong(stream);
			this.reserved = Serializer.LoadString(stream, "utf-8");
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
