/*
 * Serializes and parses a send request made of a header, a member number, a game number, a remark
 * and a request IP. GetLength, Save and Load walk these fields in one shared order, and the
 * optional leading identifier depends on the sub-message flag. Unlike the cancel and confirm
 * requests, this message carries no list of sequence numbers.
 */
using System.IO;
using System.Net;
using XDR;
using XDR.Translator;


namespace norveto
{
public sealed class ReqSendItems : IMessage
{
	public const int nMsgID = 126474874;
	private bool bSubMessageFlag;
	public ReqHeader header = new ReqHeader();
	public long memberNo;
	public int gameNo;
	public string remark;
	public string requestIp;

	public ReqSendItems()
	{
		bSubMessageFlag = false;
	}
	public override int GetID()
	{
		return nMsgID;
	}
	public override string GetName()
	{
		return "ReqSendItems";
	}
	public override int GetLength()
	{
		int nLength = 0;
		// Counted only when the flag is clear, because Save writes the identifier only in that
		// case.
		if (!bSubMessageFlag) nLength += Serializer.GetIntLength(nMsgID);
		nLength += Serializer.GetMessageLength(header);
		nLength += Serializer.GetLongLength(memberNo);
		nLength += Serializer.GetIntLength(gameNo);
		nLength += Serializer.GetStringLength(remark, "utf-8");
		nLength += Serializer.GetStringLength(requestIp, "utf-8");
		return nLength;
	}
	public override void Save(BinaryWriter stream)
	{
		// The identifier is written big-endian to match the ReadInt32 and NetworkToHostOrder calls
		// in Load.
		if (!bSubMessageFlag) stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
		Serializer.SaveMessage(stream, header);
		Serializer.SaveLong(stream, memberNo);
		Serializer.SaveInt(stream, gameNo);
		Serializer.SaveString(stream, remark, "utf-8");
		Serializer.SaveString(stream, requestIp, "utf-8");
	}
	public override void Load(BinaryReader stream)
	{
		if (!bSubMessageFlag) { int nMessageID = IPAddress.NetworkToHostOrder(stream.ReadInt32()); if (nMessageID != nMsgID) throw new XDRException("ReqSendItems.Load() - Invalid message identifier"); }
		Serializer.LoadMessage(stream, header);
		memberNo = Serializer.LoadLong(stream);
		gameNo = Serializer.LoadInt(stream);
		// The two strings are read in the order Save wrote them. Swapping them would silently
		// exchange the remark and the request IP.
		remark = Serializer.LoadString(stream, "utf-8");
		requestIp = Serializer.LoadString(stream, "utf-8");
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
} // namespace norveto
