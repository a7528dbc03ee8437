/*
 * Carries the same layout as the plain history answer under its own message ID: a nested
 * AnsHeader, a counted list of AddCoinHistory records, then free, paid and total balances as
 * longs. The list is encoded as a big-endian int count followed by each record as a nested
 * message. Save, Load and GetLength walk the fields in this order, and the ID prefix is present
 * only when the sub-message flag is clear.
 */
using System;
using System.IO;
using System.Net;
using System.Collections.Generic;
using XDR;
using XDR.Translator;

namespace norveto
{
	public sealed class AnsGetAddCoinHistoryWithDuration : IMessage
	{
		public const int nMsgID = 136833002;
		private bool bSubMessageFlag = false;
		
		
		public AnsHeader header = new AnsHeader();
		public List<AddCoinHistory> historyList = new List<AddCoinHistory>();
		public long freeCoinBalance;
		public long paidCoinBalance;
		public long totalCoinBalance;
		
		public override int GetID()
		{
			return nMsgID;
		}
		public override string GetName()
		{
			return "AnsGetAddCoinHistoryWithDuration";
		}
		public override int GetLength()
		{
			int nLength = 0;
			if (!bSubMessageFlag)
				nLength += Serializer.GetIntLength(nMsgID);
			nLength += Serializer.GetMessageLength(this.header);
			// Counts the 4-byte int that holds the list size; an empty list still costs these 4
			// bytes.
			nLength += sizeof(int);
			foreach (IMessage element in this.historyList)
				nLength += Serializer.GetMessageLength(element);
			nLength += Serializer.GetLongLength(freeCoinBalance);
			nLength += Serializer.GetLongLength(paidCoinBalance);
			nLength += Serializer.GetLongLength(totalCoinBalance);
			return nLength;
		}	
		public override void Save(BinaryWriter stream)
		{
			if (!bSubMessageFlag)
				stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
			Serializer.SaveMessage(stream, this.header);
			// The element count goes out in network byte order so that Load can read it back with
			// NetworkToHostOrder.
			stream.Write(IPAddress.HostToNetworkOrder(this.historyList.Count));
			foreach (IMessage element in this.historyList)
				Serializer.SaveMessage(stream, element);
			Serializer.SaveLong(stream, this.freeCoinBalance);
			Serializer.SaveLong(stream, this.paidCoinBalance);
			Serializer.SaveLong(stream, this.totalCoinBalance);
		}
		public override void Load(BinaryReader stream)
		{
			if (!bSubMessageFlag)
			{
				int nMsgID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
				if (nMsgID != AnsGetAddCoinHistoryWithDuration.nMsgID)
					throw new XDRException("AnsGetAddCoinHistoryWithDuration.Load() - Invalid message identifier");
			}
			Serializer.LoadMessage(stream, this.header);
			// Emptied before reading so that records from an earlier Load on this instance do not
			// remain.
			this.historyList.Clear();
			int nhistoryListSize = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			// Each iteration creates a fresh record and fills it as a nested message; a count of
			// zero or less reads no records.
			for (int i = 0; i < nhistoryListSize; i++)
			{
				AddCoinHistory element = new AddCoinHistory();
				Serializer.LoadMessage(stream, element);
				this.historyList.Add(element);
			}
			this.freeCoinBalance = Serializer.LoadLong(stream);
			this.paidCoinBalance = Serializer.LoadLong(stream);
			this.totalCoinBalance = Serializer.LoadLong(stream);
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
