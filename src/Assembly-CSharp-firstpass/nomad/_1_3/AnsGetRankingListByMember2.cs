/*
 * Converts a reply with an answer header, a game number and a list of RankingItem entries to and
 * from a binary stream. The layout is an optional message ID, header, gameNo, a four-byte count
 * and the entries. The sub-message flag controls only the ID: when the flag is set, the ID is left
 * out of GetLength, Save and Load together. Field order is shared by all three methods and must
 * stay the same in each of them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using XDR;
using XDR.Translator;

namespace norveto
{
	public sealed class AnsGetRankingListByMember2 : IMessage
	{
		public const int nMsgID = 99687482;

		public AnsHeader header = new AnsHeader();
		public int gameNo;
		public List<RankingItem> rankingList = new List<RankingItem>();
		bool bSubMessageFlag = false;

		public AnsGetRankingListByMember2()
		{

		}

		public override int GetID()
		{
			return nMsgID;
		}

		public override string GetName()
		{
			return "AnsGetRankingListByMember2";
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
			// These four bytes match the stream.Write(int) of the list count in Save. This count
			// is sized directly, not through the Serializer.
			nLength += 4;
			foreach (RankingItem o in rankingList)
			{
				nLength += Serializer.GetMessageLength(o);
			}

			return nLength;
		}

		public override void Save(BinaryWriter stream)
		{
			if (!bSubMessageFlag)
			{
				// The ID goes first, in network byte order. It is skipped entirely when this
				// object is embedded as a sub-message.
				stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
			}

			Serializer.SaveMessage(stream, header);

			Serializer.SaveInt(stream, gameNo);
			stream.Write(IPAddress.HostToNetworkOrder(rankingList.Count));
			foreach (IMessage o in rankingList)
			{
				Serializer.SaveMessage(stream, o);
			}

		}

		public override void Load(BinaryReader stream)
		{
			if (!bSubMessageFlag)
			{
				int nRecvMID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
				// On a mismatch, the four ID bytes have already been consumed when the exception
				// leaves Load.
				if (nRecvMID != nMsgID)
				{
					throw new XDRException("AnsGetRankingListByMember2.Load() - Invalid message identifier");
				}
			}

			Serializer.LoadMessage(stream, header);

			gameNo = Serializer.LoadInt(stream);

			// Clearing makes Load repeatable on the same instance without duplicating entries.
			rankingList.Clear();
			int _rankingList = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			for (int _i = 0; _i < _rankingList; _i++)
			{
				// A new RankingItem is made for each entry, so no entries are shared.
				RankingItem o = new RankingItem();
				Serializer.LoadMessage(stream, o);
				rankingList.Add(o);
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
