/*
 * Serializes a single score submission: header, member number, game number, ranking factor, a
 * double score and a text. It carries a RankingScore's values plus header and gameNo, but as flat
 * fields rather than an embedded RankingScore. Here gameNo sits between memberNo and
 * rankingFactor.
 */
using System.IO;
using XDR.Translator;

namespace norveto{
public sealed class ReqSetRankingScore : XDR.IMessage
{
	public const int nMsgID = 179081658;
	private bool			bSubMessageFlag;
	public ReqHeader header			= new ReqHeader();
	public long memberNo;
	public int gameNo;
	public int rankingFactor;
	public double rankingScore;
	public string rankingExtra;
	public ReqSetRankingScore()
	{
		bSubMessageFlag = false;
	}
	public override int GetID()
	{
		return nMsgID;
	}

	public override string GetName()
	{
		return "ReqSetRankingScore";
	}

	public override int GetLength()
	{
		int nLength = 0;
		if(!bSubMessageFlag)
		{
			nLength += Serializer.GetIntLength(nMsgID);
		}
		nLength += Serializer.GetMessageLength(header);
		nLength += Serializer.GetLongLength(memberNo);
		nLength += Serializer.GetIntLength(gameNo);
		nLength += Serializer.GetIntLength(rankingFactor);
		nLength += Serializer.GetDoubleLength(rankingScore);
		// The text's length depends on its value, so GetLength reflects rankingExtra only as it
		// stands when called.
		nLength += Serializer.GetStringLength(rankingExtra, "utf-8");
		return nLength;
	}

	public override void Save(System.IO.BinaryWriter stream)
	{
		if(!bSubMessageFlag)
		{
			stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));
		}
		Serializer.SaveMessage(stream, header);
		Serializer.SaveLong(stream, memberNo);
		Serializer.SaveInt(stream, gameNo);
		Serializer.SaveInt(stream, rankingFactor);
		Serializer.SaveDouble(stream, rankingScore);
		// Last field, so the text's variable size only affects where the message ends.
		Serializer.SaveString(stream, rankingExtra, "utf-8");
	}

	public override void Load(System.IO.BinaryReader stream)
	{
		if(!bSubMessageFlag) {
			int nID = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if(nID != nMsgID) {
				// A wrong identifier aborts before the header or any score field is read.
				throw new XDR.XDRException("ReqSetRankingScore.Load() - Invalid message identifier");
			}
		}
		Serializer.LoadMessage(stream, header);
		memberNo = Serializer.LoadLong(stream);
		gameNo = Serializer.LoadInt(stream);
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
