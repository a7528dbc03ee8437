/*
 * Packs a member number, a ranking factor, a double score and a free-form text into one message,
 * used here as the element type of ReqSetRankingScoreList's list. Its length, write and read walk
 * those four fields in that fixed order. The identifier goes in front unless the sub-message flag
 * is set.
 */
using System.IO;
using XDR.Translator;

namespace norveto{
public sealed class RankingScore : XDR.IMessage
{
	public const int nMsgID = 162675546;
	private bool			bSubMessageFlag;
	public long memberNo;
	public int rankingFactor;
	public double rankingScore;
	/// <summary>
	/// Counted, written and read with the same "utf-8" encoding name in all three methods. Changing
	/// it in one place only would shift every byte the reader sees after it.
	/// </summary>
	public string rankingExtra;
	public RankingScore()
	{
		bSubMessageFlag = false;
	}
	public override int GetID()
	{
		return nMsgID;
	}

	public override string GetName()
	{
		return "RankingScore";
	}

	public override int GetLength()
	{
		int nLength = 0;
		if(!bSubMessageFlag)
		{
			nLength += Serializer.GetIntLength(nMsgID);
		}
		nLength += Serializer.GetLongLength(memberNo);
		nLength += Serializer.GetIntLength(rankingFactor);
		nLength += Serializer.GetDoubleLength(rankingScore);
		nLength += Serializer.GetStringLength(rankingExtra, "utf-8");
		return nLength;
	}

	public override void Save(System.IO.BinaryWriter stream)
	{
		if(!bSubMessageFlag)
		{
			stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));
		}
		Serializer.SaveLong(stream, memberNo);
		Serializer.SaveInt(stream, rankingFactor);
		Serializer.SaveDouble(stream, rankingScore);
		Serializer.SaveString(stream, rankingExtra, "utf-8");
	}

	public override void Load(System.IO.BinaryReader stream)
	{
		if(!bSubMessageFlag) {
			int nID = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if(nID != nMsgID) {
				// Rejecting a wrong identifier here keeps the bytes of another message type from
				// being read as these fields.
				throw new XDR.XDRException("RankingScore.Load() - Invalid message identifier");
			}
		}
		memberNo = Serializer.LoadLong(stream);
		rankingFactor = Serializer.LoadInt(stream);
		rankingScore = Serializer.LoadDouble(stream);
		rankingExtra = Serializer.LoadString(stream, "utf-8");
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
