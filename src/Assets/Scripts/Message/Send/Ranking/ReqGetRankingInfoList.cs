/*
 * Serializes the smallest request here, a header and a game number, prefixed by the identifier
 * unless the sub-message flag is set.
 */
using System.IO;
using XDR.Translator;

namespace norveto{
public sealed class ReqGetRankingInfoList : XDR.IMessage
{
	public const int nMsgID = 110839386;
	private bool			bSubMessageFlag;
	/// <summary>
	/// Allocated at declaration because Load fills it in place through LoadMessage and never
	/// assigns a new one.
	/// </summary>
	public ReqHeader header			= new ReqHeader();
	public int gameNo;
	public ReqGetRankingInfoList()
	{
		bSubMessageFlag = false;
	}
	public override int GetID()
	{
		return nMsgID;
	}

	public override string GetName()
	{
		return "ReqGetRankingInfoList";
	}

	public override int GetLength()
	{
		int nLength = 0;
		if(!bSubMessageFlag)
		{
			nLength += Serializer.GetIntLength(nMsgID);
		}
		nLength += Serializer.GetMessageLength(header);
		// With the flag clear, the total is the identifier's length plus the header's nested
		// length plus gameNo's. With the flag set, the first term drops out.
		nLength += Serializer.GetIntLength(gameNo);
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
	}

	public override void Load(System.IO.BinaryReader stream)
	{
		if(!bSubMessageFlag) {
			int nID = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if(nID != nMsgID) {
				throw new XDR.XDRException("ReqGetRankingInfoList.Load() - Invalid message identifier");
			}
		}
		Serializer.LoadMessage(stream, header);
		gameNo = Serializer.LoadInt(stream);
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
