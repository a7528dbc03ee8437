/*
 * Serializes a request holding a header, two member numbers (requesterMemberNo then memberNo), a
 * game number and one nested ranking key. GetLength, Save and Load keep that order, and the
 * identifier leads unless the sub-message flag is set.
 */
using System.IO;
using XDR.Translator;

namespace norveto{
public sealed class ReqGetRankingItemByMember : XDR.IMessage
{
	public const int nMsgID = 157868426;
	private bool			bSubMessageFlag;
	public ReqHeader header			= new ReqHeader();
	/// <summary>
	/// Both member numbers are longs. Swapping their order in only one of Save or Load would raise
	/// no error, but it would exchange the two values on the reading side.
	/// </summary>
	public long requesterMemberNo;
	public long memberNo;
	public int gameNo;
	public RankingKey rankingKey		= new RankingKey();
	public ReqGetRankingItemByMember()
	{
		bSubMessageFlag = false;
	}
	public override int GetID()
	{
		return nMsgID;
	}

	public override string GetName()
	{
		return "ReqGetRankingItemByMember";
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
		nLength += Serializer.GetMessageLength(rankingKey);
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
		// Only a single key is sent here, with no count before it, unlike the list requests.
		Serializer.SaveMessage(stream, rankingKey);
	}

	public override void Load(System.IO.BinaryReader stream)
	{
		if(!bSubMessageFlag) {
			int nID = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if(nID != nMsgID) {
				// The check runs only when the identifier is expected, so a nested copy of this
				// message is read without it.
				throw new XDR.XDRException("ReqGetRankingItemByMember.Load() - Invalid message identifier");
			}
		}
		Serializer.LoadMessage(stream, header);
		requesterMemberNo = Serializer.LoadLong(stream);
		memberNo = Serializer.LoadLong(stream);
		gameNo = Serializer.LoadInt(stream);
		Serializer.LoadMessage(stream, rankingKey);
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
