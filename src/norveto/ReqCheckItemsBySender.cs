/*
 * Serializes and parses a request made of a header, the sender's member number and a game number.
 * GetLength, Save and Load all follow the same field order, and the sub-message flag controls
 * whether a leading identifier is written and checked.
 */
using System.IO;
using System.Net;
using XDR;
using XDR.Translator;


namespace norveto
{
public sealed class ReqCheckItemsBySender : IMessage
{
	public const int nMsgID = 14757530;
	private bool bSubMessageFlag;
	public ReqHeader header = new ReqHeader();
	public long sentMemberNo;
	public int gameNo;

	public ReqCheckItemsBySender()
	{
		bSubMessageFlag = false;
	}
	public override int GetID()
	{
		return nMsgID;
	}
	public override string GetName()
	{
		return "ReqCheckItemsBySender";
	}
	public override int GetLength()
	{
		int nLength = 0;
		// Skipping the identifier's size when the flag is set keeps this sum equal to the bytes
		// Save actually writes.
		if (!bSubMessageFlag) nLength += Serializer.GetIntLength(nMsgID);
		nLength += Serializer.GetMessageLength(header);
		nLength += Serializer.GetLongLength(sentMemberNo);
		nLength += Serializer.GetIntLength(gameNo);
		return nLength;
	}
	public override void Save(BinaryWriter stream)
	{
		if (!bSubMessageFlag) stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
		Serializer.SaveMessage(stream, header);
		Serializer.SaveLong(stream, sentMemberNo);
		Serializer.SaveInt(stream, gameNo);
	}
	public override void Load(BinaryReader stream)
	{
		// Throws XDRException before the header is read if the stream starts with a different
		// message's identifier.
		if (!bSubMessageFlag) { int nMessageID = IPAddress.NetworkToHostOrder(stream.ReadInt32()); if (nMessageID != nMsgID) throw new XDRException("ReqCheckItemsBySender.Load() - Invalid message identifier"); }
		Serializer.LoadMessage(stream, header);
		sentMemberNo = Serializer.LoadLong(stream);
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
} // namespace norveto
