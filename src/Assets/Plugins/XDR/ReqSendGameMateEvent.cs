/*
 * Represents an event request that names a receiver, a game, an opponent and a signed-byte event
 * type, and serializes it for the wire. The receiver number comes before the game number, which is
 * a different order from the other requests beside it. Save and Load both keep that order, and
 * GetLength sums the same fields. The message ID prefix is present only while the sub-message flag
 * is false.
 */
using System.IO;
using System.Net;
using XDR.Translator;
namespace norveto
{
public sealed class ReqSendGameMateEvent : XDR.IMessage {
public const int nMsgID = 114790602;
private bool bSubMessageFlag;
public long receiverMemberNo;
public int gameNo;
public long opponentMemberNo;
/// <summary>
/// The event type is sent as a signed byte, so it can only hold values from -128 to 127.
/// </summary>
public sbyte gameMateEventType;
public ReqHeader header = new ReqHeader();
public ReqSendGameMateEvent() { bSubMessageFlag = false; }
public override int GetID() { return nMsgID; }
public override string GetName() { return "ReqSendGameMateEvent"; }
public override int GetLength()
{
int nSize = 0;
if (!bSubMessageFlag)
	nSize += Serializer.GetIntLength(nMsgID);
nSize += Serializer.GetMessageLength(header);
// Each term here must follow the same order as Save, so that GetLength matches the bytes actually
// written.
nSize += Serializer.GetLongLength(receiverMemberNo);
nSize += Serializer.GetIntLength(gameNo);
nSize += Serializer.GetLongLength(opponentMemberNo);
nSize += Serializer.GetSByteLength(gameMateEventType);
return nSize;
}

public override void Save(System.IO.BinaryWriter stream)
{
if (!bSubMessageFlag)
	stream.Write(IPAddress.HostToNetworkOrder(ReqSendGameMateEvent.nMsgID));
Serializer.SaveMessage(stream, (XDR.IMessage)header);
Serializer.SaveLong(stream, receiverMemberNo);
Serializer.SaveInt(stream, gameNo);
Serializer.SaveLong(stream, opponentMemberNo);
Serializer.SaveSByte(stream, gameMateEventType);
}

public override void Load(System.IO.BinaryReader stream)
{
if (!bSubMessageFlag)
{
	int nMsgID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
	if (nMsgID != ReqSendGameMateEvent.nMsgID)
		throw new XDR.XDRException("ReqSendGameMateEvent.Load() - Invalid message identifier");
}
Serializer.LoadMessage(stream, (XDR.IMessage)header);
// The receiver is read first, right after the header, because Save writes it before the game
// number.
receiverMemberNo = Serializer.LoadLong(stream);
gameNo = Serializer.LoadInt(stream);
opponentMemberNo = Serializer.LoadLong(stream);
gameMateEventType = Serializer.LoadSByte(stream);

}
public override void SetSubMessageFlag(bool bSubMessageFlag) { this.bSubMessageFlag = bSubMessageFlag; }
public override bool GetSubMessageFlag() { return bSubMessageFlag; }
}
}
