/*
 * Serializes a request holding a header, requester and member numbers, a game number and a list of
 * ranking keys. The keys go out as a 4-byte big-endian count followed by each RankingKey as a
 * nested message. Load clears the list, reads the count and builds that many keys. GetLength, Save
 * and Load follow the same field order, with the identifier first unless the sub-message flag is
 * set.
 */
using System;
using System.IO;
using XDR.Translator;
using System.Collections.Generic;

namespace norveto{

public sealed class ReqGetRankingListByMember : XDR.IMessage
{
	public const int nMsgID = 68300842;
	private bool			bSubMessageFlag;
	public ReqHeader header			= new ReqHeader();
	public long requesterMemberNo;
	public long memberNo;
	public int gameNo;
	/// <summary>
	/// Starts empty, so an untouched request still saves a count of zero.
	/// </summary>
	public List<RankingKey> rankingKeyList = new List<RankingKey>();
	public ReqGetRankingListByMember()
	{
		bSubMessageFlag = false;
	}
	public override int GetID()
	{
		return nMsgID;
	}

	public override string GetName()
	{
		return "ReqGetRankingListByMember";
	}

	public override int GetLength()
	{
		int nLength = 0;
		if(!bSubMessageFlag)
		{
			nLength += Serializer.GetIntLength(nMsgID);
		}
		nLength += Serializer.GetMessageLength(header);
		nLength += Serializer.GetLongLength(requesterMemberNo);
		nLength += Serializer.GetLongLength(memberNo);
		nLength += Serializer.GetIntLength(gameNo);
		// Accounts for the 4-byte count written at the list's head. For example, two keys give 4
		// plus both nested key lengths.
		nLength += 4;
		foreach (XDR.IMessage item in rankingKeyList)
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
		Serializer.SaveLong(stream, requesterMemberNo);
		Serializer.SaveLong(stream, memberNo);
		Serializer.SaveInt(stream, gameNo);
		// Written with BinaryWriter in big-endian order, matching the NetworkToHostOrder read in
		// Load.
		stream.Write(System.Net.IPAddress.HostToNetworkOrder(rankingKeyList.Count));
		foreach (XDR.IMessage item in rankingKeyList)
		{
			Serializer.SaveMessage(stream, item);
		}
	}

	public override void Load(System.IO.BinaryReader stream)
	{
		if(!bSubMessageFlag) {
			int nID = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if(nID != nMsgID) {
				throw new XDR.XDRException("ReqGetRankingListByMember.Load() - Invalid message identifier");
			}
		}
		Serializer.LoadMessage(stream, header);
		requesterMemberNo = Serializer.LoadLong(stream);
		memberNo = Serializer.LoadLong(stream);
		gameNo = Serializer.LoadInt(stream);
		// Clearing first means keys from an earlier Load are not kept alongside the new ones.
		rankingKeyList.Clear();
		// Zero or a negative count leaves the list empty. Otherwise one new RankingKey is created
		// and filled per entry.
		int nCount = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
		for (int i = 0; i < nCount; i++)
		{
			RankingKey item = new RankingKey();
			Serializer.LoadMessage(stream, item);
			rankingKeyList.Add(item);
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
