/*
 * Serializes a batch of RankingScore entries for one game behind a header. The list goes out as a
 * 4-byte big-endian count followed by each entry as a nested message. Load rebuilds the list by
 * reading that count and creating one RankingScore per entry.
 */
using System;
using System.IO;
using XDR.Translator;
using System.Collections.Generic;

namespace norveto{

public sealed class ReqSetRankingScoreList : XDR.IMessage
{
	public const int nMsgID = 215610746;
	private bool			bSubMessageFlag;
	public ReqHeader header			= new ReqHeader();
	public int gameNo;
	public List<RankingScore> scoreList = new List<RankingScore>();
	public ReqSetRankingScoreList()
	{
		bSubMessageFlag = false;
	}
	public override int GetID()
	{
		return nMsgID;
	}

	public override string GetName()
	{
		return "ReqSetRankingScoreList";
	}

	public override int GetLength()
	{
		int nLength = 0;
		if(!bSubMessageFlag)
		{
			nLength += Serializer.GetIntLength(nMsgID);
		}
		nLength += Serializer.GetMessageLength(header);
		nLength += Serializer.GetIntLength(gameNo);
		// Covers the 4-byte count that Save writes with BinaryWriter.Write(int) ahead of the
		// entries. For example, two entries add 4 plus both entries' nested lengths, and an empty
		// list still adds 4.
		nLength += 4;
		foreach (XDR.IMessage item in scoreList)
		{
			nLength += Serializer.GetMessageLength(item);
		}
		return nLength;
	}

	public override void Save(System.IO.BinaryWriter stream)
	{
		if(!bSubMessageFlag)
		{
			stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));
		}
		Serializer.SaveMessage(stream, header);
		Serializer.SaveInt(stream, gameNo);
		// The count goes out before the entries so the reader knows how many to create. It must
		// equal the number of SaveMessage calls that follow.
		stream.Write(System.Net.IPAddress.HostToNetworkOrder(scoreList.Count));
		foreach (XDR.IMessage item in scoreList)
		{
			Serializer.SaveMessage(stream, item);
		}
	}

	public override void Load(System.IO.BinaryReader stream)
	{
		if(!bSubMessageFlag) {
			int nID = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if(nID != nMsgID) {
				throw new XDR.XDRException("ReqSetRankingScoreList.Load() - Invalid message identifier");
			}
		}
		Serializer.LoadMessage(stream, header);
		gameNo = Serializer.LoadInt(stream);
		// Clearing first keeps a second Load from appending to entries left from an earlier read.
		scoreList.Clear();
		// A count of zero or below runs the loop no times and leaves the list empty.
		int nCount = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
		for (int i = 0; i < nCount; i++)
		{
			RankingScore item = new RankingScore();
			Serializer.LoadMessage(stream, item);
			scoreList.Add(item);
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
