/*
 * Represents a request that carries a game number, a member number, an opponent number and an
 * integer social point value, and converts it to and from bytes. Each of the three serialization
 * methods starts with the message ID when the sub-message flag is clear, then handles the nested
 * header, then the fields in declaration order.
 */
using System.IO;
using System.Net;
using XDR.Translator;
namespace norveto
{
public sealed class ReqSetSocialPoint : XDR.IMessage {
public const int nMsgID = 212278442;
private bool bSubMessageFlag;
public int gameNo;
public long memberNo;
public long opponent;
public int socialPoint;
public ReqHeader header = new ReqHeader();
public ReqSetSocialPoint() { bSubMessageFlag = false; }
public override int GetID() { return nMsgID; }
public override string GetName() { return "ReqSetSocialPoint"; }
public override int GetLength()
{
int nSize = 0;
if (!bSubMessageFlag)
	nSize += Serializer.GetIntLength(nMsgID);
nSize += Serializer.GetMessageLength(header);
nSize += Serializer.GetIntLength(gameNo);
nSize += Serializer.GetLongLength(memberNo);
nSize += Serializer.GetLongLength(opponent);
// The social point value is stored last, so it is also the last term counted here.
nSize += Serializer.GetIntLength(socialPoint);
return nSize;
}

public override void Save(System.IO.BinaryWriter stream)
{
if (!bSubMessageFlag)
	stream.Write(IPAddress.HostToNetworkOrder(ReqSetSocialPoint.nMsgID));
Serializer.SaveMessage(stream, (XDR.IMessage)header);
Serializer.SaveInt(stream, gameNo);
Serializer.SaveLong(stream, memberNo);
Serializer.SaveLong(stream, opponent);
Serializer.SaveInt(stream, socialPoint);
}

public override void Load(System.IO.BinaryReader stream)
{
if (!bSubMessageFlag)
{
	int nMsgID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
	if (nMsgID != ReqSetSocialPoint.nMsgID)
		throw new XDR.XDRException("ReqSetSocialPoint.Load() - Invalid message identifier");
}
Serializer.LoadMessage(stream, (XDR.IMessage)header);
gameNo = Serializer.LoadInt(stream);
memberNo = Serializer.LoadLong(stream);
opponent = Serializer.LoadLong(stream);
// Because this is the last read, any mismatch in field order earlier in Load will surface here as
// a wrong value rather than as an exception.
socialPoint = Serializer.LoadInt(stream);

}
public override void SetSubMessageFlag(bool bSubMessageFlag) { this.bSubMessageFlag = bSubMessageFlag; }
public override bool GetSubMessageFlag() { return bSubMessageFlag; }
}
}
