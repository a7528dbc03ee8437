/*
 * Reply carrying an AnsHeader and three coin balances as longs: free, paid and total, in that
 * order. Save, Load and GetLength all follow this order. The message ID prefix is big-endian and
 * is present only when the sub-message flag is clear. Load throws an XDRException if the prefix
 * does not match the class constant, and then no field is read.
 */
using System.IO;
using System.Net;
using XDR;
using XDR.Translator;

namespace norveto
{
	public sealed class AnsGetCachedCoinBalance : IMessage
	{
		public const int nMsgID = 112424650;
		/// <summary>
		/// Set through SetSubMessageFlag; when true, the 4-byte ID is neither counted, written nor
		/// expected.
		/// </summary>
		private bool bSubMessageFlag = false;
		
		
		public AnsHeader header = new AnsHeader();
		public long freeCoinBalance;
		public long paidCoinBalance;
		public long totalCoinBalance;
		
		public override int GetID()
		{
			return nMsgID;
		}
		public override string GetName()
		{
			return "AnsGetCachedCoinBalance";
		}
		public override int GetLength()
		{
			int nLength = 0;
			if (!bSubMessageFlag)
				nLength += Serializer.GetIntLength(nMsgID);
			nLength += Serializer.GetMessageLength(this.header);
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
			Serializer.SaveLong(stream, this.freeCoinBalance);
			Serializer.SaveLong(stream, this.paidCoinBalance);
			Serializer.SaveLong(stream, this.totalCoinBalance);
		}
		public override void Load(BinaryReader stream)
		{
			if (!bSubMessageFlag)
			{
				int nMsgID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
				if (nMsgID != AnsGetCachedCoinBalance.nMsgID)
					throw new XDRException("AnsGetCachedCoinBalance.Load() - Invalid message identifier");
			}
			Serializer.LoadMessage(stream, this.header);
			// The three balances are stored exactly as received; Load does no cross-check between
			// them.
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
