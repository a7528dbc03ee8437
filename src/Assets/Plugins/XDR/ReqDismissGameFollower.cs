/*
 * Represents a request that names a game, a member and one opponent, and converts it to and from
 * bytes. GetLength, Save and Load all walk the same sequence: an optional message ID, then the
 * nested header, then the scalar fields. If you change one of the three methods, mirror the change
 * in the other two, or the length will be wrong and reads will fall out of step.
 */
using System.IO;
using System.Net;
using XDR.Translator;
namespace norveto
{
public sealed class ReqDismissGameFollower : XDR.IMessage {
/// <summary>
/// Save writes this identifier in big-endian order ahead of the body. Load throws if the first four
/// bytes of a stream differ from it.
/// </summary>
public const int nMsgID = 254646138;
private bool bSubMessageFlag;
public int gameNo;
public long memberNo;
public long opponent;
public ReqHeader header = new ReqHeader();
public ReqDismissGameFollower() { bSubMessageFlag = false; }
public override int GetID() { return nMsgID; }
public override string GetName() { return "ReqDismissGameFollower"; }
public override int GetLength()
{
int nSize = 0;
if (!bSubMessageFlag)
	nSize += Serializer.GetIntLength(nMsgID);
nSize += Serializer.GetMessageLength(header);
nSize += Serializer.GetIntLength(gameNo);
nSize += Serializer.GetLongLength(memberNo);
nSize += Serializer.GetLongLength(opponent);
return nSize;
}

public override void Save(System.IO.BinaryWriter stream)
{
if (!bSubMessageFlag)
	stream.Write(IPAddress.HostToNetworkOrder(ReqDismissGameFollower.nMsgID));
Serializer.SaveMessage(stream, (XDR.IMessage)header);
Serializer.SaveInt(stream, gameNo);
Serializer.SaveLong(stream, memberNo);
Serializer.SaveLong(stream, opponent);
}

public override void Load(System.IO.BinaryReader stream)
{
if (!bSubMessageFlag)
{
	int nMsgID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
	if (nMsgID != ReqDismissGameFollower.nMsgID)
		throw new XDR.XDRException("ReqDismissGameFollower.Load() - Invalid message identifier");
}
Serializer.LoadMessage(stream, (XDR.IMessage)header);
gameNo = Serializer.LoadInt(stream);
memberNo = Serializer.LoadLong(stream);
opponent = Serializer.LoadLong(stream);

}
public override void SetSubMessageFlag(bool bSubMessageFlag) { this.bSubMessageFlag = bSubMessageFlag; }
public override bool GetSubMessageFlag() { return bSubMessageFlag; }
}
}
