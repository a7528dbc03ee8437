/*
 * Defines a request carrying a game number and member and opponent identifiers, encoded and
 * decoded through the XDR Serializer. Its encoding methods cover the same four fields in one fixed
 * order after an optional big-endian message ID, and Load throws an XDRException when that ID does
 * not match.
 */
using System;
using System.Net;
using System.IO;
using XDR;
using XDR.Translator;

namespace norveto
{
	public sealed class ReqGetSocialPoint : IMessage
	{
		public const int nMsgID = 106795562;
		private Boolean bSubMessageFlag;
		public ReqHeader header = new ReqHeader();
		
		public int gameNo;
		public Int64 memberNo;
		public Int64 opponent;
		
		public ReqGetSocialPoint()
		{
			this.bSubMessageFlag = false;
		}
		
		public override int GetID()
		{
			return nMsgID;
		}
		
		public override String GetName()
		{
			return "ReqGetSocialPoint";
		}
		
		/// <summary>
		/// Sums the Serializer-reported size of each field Save writes, plus the ID only when the
		/// message stands alone, so the total matches Save's output.
		/// </summary>
		public override int GetLength()
		{
			int nBodyLength = 0;
			
			if (!this.bSubMessageFlag)
			{
				nBodyLength += Serializer.GetIntLength(nMsgID);
			}
			
			nBodyLength += Serializer.GetMessageLength(this.header);
			nBodyLength += Serializer.GetIntLength(this.gameNo);
			nBodyLength += Serializer.GetLongLength(this.memberNo);
			nBodyLength += Serializer.GetLongLength(this.opponent);
			return nBodyLength;
		}
		
		public override void Save(BinaryWriter stream)
		{
			if (!this.bSubMessageFlag)
			{
				stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
			}
			
			Serializer.SaveMessage(stream, this.header);
			Serializer.SaveInt(stream, this.gameNo);
			Serializer.SaveLong(stream, this.memberNo);
			Serializer.SaveLong(stream, this.opponent);
		}
		
		public override void Load(BinaryReader stream)
		{
			if (!this.bSubMessageFlag)
			{
				// Network-to-host conversion undoes the big-endian write in Save before the
				// comparison.
				int nMessageID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
				if (nMessageID != nMsgID)
				{
					throw new XDRException("ReqGetSocialPoint.Load() - Invalid message identifier");
				}
			}
			
			Serializer.LoadMessage(stream, this.header);
			this.gameNo = Serializer.LoadInt(stream);
			this.memberNo = Serializer.LoadLong(stream);
			this.opponent = Serializer.LoadLong(stream);
		}
		
		public override void SetSubMessageFlag(Boolean bSubMessageFlag)
		{
			this.bSubMessageFlag = bSubMessageFlag;
		}
		
		public override Boolean GetSubMessageFlag()
		{
			return this.bSubMessageFlag;
		}
	} // class ReqGetSocialPoint
} // namespace norveto
