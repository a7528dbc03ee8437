/*
 * Serializes a request of header, requester member number, game number, a nested ranking key, and
 * offset and count integers. GetLength sums those parts, Save writes them and Load reads them back
 * in one fixed order. The identifier comes first unless the sub-message flag is set. The layout is
 * that of ReqGetRankingListByRankingKey2 without its past field.
 */
using System.IO;
using XDR.Translator;

namespace norveto{
public sealed class ReqGetRankingListByRankingKey : XDR.IMessage
{
	public const int nMsgID = 174953162;
	private bool			bSubMessageFlag;
	public ReqHeader header			= new ReqHeader();
	public long requesterMemberNo;
	public int gameNo;
	/// <summary>
	/// Load passes this same instance to LoadMessage rather than assigning a new key, so a
	/// reference held elsewhere still points at the loaded object.
	/// </summary>
	public RankingKey rankingKey		= new RankingKey();
	public int offset;
	public int count;
	public ReqGetRankingListByRankingKey()
	{
		bSubMessageFlag = false;
	}
	public override int GetID()
	{
		return nMsgID;
	}

	public override string GetName()
	{
		return "ReqGetRankingListByRankingKey";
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
		nLength += Serializer.GetIntLength(gameNo);
		nLength += Serializer.GetMessageLength(rankingKey);
		nLength += Serializer.GetIntLength(offset);
		nLength += Serializer.GetIntLength(count);
		return nLength;
	}

	public override void Save(System.IO.BinaryWriter stream)
	{
		if(!bSubMessageFlag)
		{
			// Written directly with BinaryWriter, not through the serializer. HostToNetworkOrder
			// makes it big-endian, so Load's NetworkToHostOrder recovers the same value on any
			// host.
			stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));
		}
		Serializer.SaveMessage(stream, header);
		Serializer.SaveLong(stream, requesterMemberNo);
		Serializer.SaveInt(stream, gameNo);
		Serializer.SaveMessage(stream, rankingKey);
		Serializer.SaveInt(stream, offset);
		Serializer.SaveInt(stream, count);
	}

	public override void Load(System.IO.BinaryReader stream)
	{
		if(!bSubMessageFlag) {
			int nID = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if(nID != nMsgID) {
				throw new XDR.XDRException("ReqGetRankingListByRankingKey.Load() - Invalid message identifier");
			}
		}
		Serializer.LoadMessage(stream, header);
		requesterMemberNo = Serializer.LoadLong(stream);
		gameNo = Serializer.LoadInt(stream);
		Serializer.LoadMessage(stream, rankingKey);
		offset = Serializer.LoadInt(stream);
		count = Serializer.LoadInt(stream);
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
