/*
 * Holds a reply with a fixed layout and no list: an answer header, a game number, one RankingItem
 * and a totalCount integer. GetLength, Save and Load handle these in the same order, with the
 * message ID in front only while the sub-message flag is clear. Load throws XDRException when that
 * leading ID differs from nMsgID.
 */
using System.IO;
using System.Net;
using XDR;
using XDR.Translator;

namespace norveto
{
	public sealed class AnsGetRankingItemByMember : IMessage
	{
		public const int nMsgID = 228560026;

		public AnsHeader header = new AnsHeader();
		public int gameNo;
		public RankingItem rankingItem = new RankingItem();
		public int totalCount;
		bool bSubMessageFlag = false;

		public AnsGetRankingItemByMember()
		{

		}

		public override int GetID()
		{
			return nMsgID;
		}

		public override string GetName()
		{
			return "AnsGetRankingItemByMember";
		}

		public override int GetLength()
		{
			int nLength = 0;
			if (!bSubMessageFlag)
			{
				nLength += Serializer.GetIntLength(nMsgID);
			}

			nLength += Serializer.GetMessageLength(header);
			nLength += Serializer.GetIntLength(gameNo);
			nLength += Serializer.GetMessageLength(rankingItem);
			// totalCount is the last field. Its size must be counted here for GetLength to match
			// the bytes Save writes.
			nLength += Serializer.GetIntLength(totalCount);

			return nLength;
		}

		public override void Save(BinaryWriter stream)
		{
			if (!bSubMessageFlag)
			{
				// The ID is converted to big-endian and written as four bytes, ahead of every
				// field.
				stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
			}

			Serializer.SaveMessage(stream, header);

			Serializer.SaveInt(stream, gameNo);
			Serializer.SaveMessage(stream, rankingItem);
			Serializer.SaveInt(stream, totalCount);

		}

		public override void Load(BinaryReader stream)
		{
			if (!bSubMessageFlag)
			{
				int nRecvMID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
				if (nRecvMID != nMsgID)
				{
					throw new XDRException("AnsGetRankingItemByMember.Load() - Invalid message identifier");
				}
			}

			Serializer.LoadMessage(stream, header);

			gameNo = Serializer.LoadInt(stream);
			// rankingItem is loaded into the existing object, so any earlier values on it are
			// overwritten and not reallocated.
			Serializer.LoadMessage(stream, rankingItem);
			totalCount = Serializer.LoadInt(stream);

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
