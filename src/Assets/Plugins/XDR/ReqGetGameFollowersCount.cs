/*
 * Represents a request that names a game and a member and nothing else, serialized as an optional
 * message ID, the nested header, the game number and the member number. Save and Load touch these
 * parts in the same order, and GetLength adds up their sizes.
 */
using System.IO;
using System.Net;
using XDR.Translator;
namespace norveto
{
public sealed class ReqGetGameFollowersCount : XDR.IMessage {
public const int nMsgID = 212758362;
private bool bSubMessageFlag;
public int gameNo;
public long memberNo;
public ReqHeader header = new ReqHeader();
public ReqGetGameFollowersCount() { bSubMessageFlag = false; }
public override int GetID() { return nMsgID; }
public override string GetName() { return "ReqGetGameFollowersCount"; }
public override int GetLength()
{
int nSize = 0;
if (!bSubMessageFlag)
	nSize += Serializer.GetIntLength(nMsgID);
nSize += Serializer.GetMessageLength(header);
nSize += Serializer.GetIntLength(gameNo);
nSize += Serializer.GetLongLength(memberNo);
return nSize;
}

public override void Save(System.IO.BinaryWriter stream)
{
if (!bSubMessageFlag)
	stream.Write(IPAddress.HostToNetworkOrder(ReqGetGameFollowersCount.nMsgID));
Serializer.SaveMessage(stream, (XDR.IMessage)header);
Serializer.SaveInt(stream, gameNo);
Serializer.SaveLong(stream, memberNo);
}

public override void Load(System.IO.BinaryReader stream)
{
if (!bSubMessageFlag)
{
	// The ID arrives in big-endian order and is converted before the comparison. A mismatch throws
	// XDRException and leaves the fields untouched.
	int nMsgID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
	if (nMsgID != ReqGetGameFollowersCount.nMsgID)
		throw new XDR.XDRException("ReqGetGameFollowersCount.Load() - Invalid message identifier");
}
Serializer.LoadMessage(stream, (XDR.IMessage)header);
gameNo = Serializer.LoadInt(stream);
memberNo = Serializer.LoadLong(stream);

}
public override void SetSubMessageFlag(bool bSubMessageFlag) { this.bSubMessageFlag = bSubMessageFlag; }
public override bool GetSubMessageFlag() { return bSubMessageFlag; }
}
}
