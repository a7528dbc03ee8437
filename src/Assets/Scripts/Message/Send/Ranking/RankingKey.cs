/*
 * Carries a ranking factor and a signed-byte period as a message that the request messages below
 * embed as a nested field. GetLength, Save and Load visit the same fields in the same order, so a
 * change to one must be repeated in the other two.
 */
using System.IO;
using XDR.Translator;

namespace norveto{
public sealed class RankingKey : XDR.IMessage
{
	public const int nMsgID = 131769338;
	/// <summary>
	/// When true, none of the three methods counts, writes or reads the identifier word, and the
	/// stream holds only the fields.
	/// </summary>
	private bool			bSubMessageFlag;
	public int rankingFactor;
	public sbyte rankingPeriod;
	public RankingKey()
	{
		bSubMessageFlag = false;
	}
	public override int GetID()
	{
		return nMsgID;
	}

	public override string GetName()
	{
		return "RankingKey";
	}

	public override int GetLength()
	{
		int nLength = 0;
		if(!bSubMessageFlag)
		{
			nLength += Serializer.GetIntLength(nMsgID);
		}
		nLength += Serializer.GetIntLength(rankingFactor);
		nLength += Serializer.GetSByteLength(rankingPeriod);
		return nLength;
	}

	public override void Save(System.IO.BinaryWriter stream)
	{
		if(!bSubMessageFlag)
		{
			stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));
		}
		Serializer.SaveInt(stream, rankingFactor);
		Serializer.SaveSByte(stream, rankingPeriod);
	}

	public override void Load(System.IO.BinaryReader stream)
	{
		if(!bSubMessageFlag) {
			// The identifier is read back from big-endian order. A mismatch throws before any
			// field is read, so the fields keep their old values.
			int nID = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if(nID != nMsgID) {
				throw new XDR.XDRException("RankingKey.Load() - Invalid message identifier");
			}
		}
		rankingFactor = Serializer.LoadInt(stream);
		rankingPeriod = Serializer.LoadSByte(stream);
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
