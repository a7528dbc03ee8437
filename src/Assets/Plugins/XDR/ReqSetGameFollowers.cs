using System;
using System.IO;
using System.Net;
using System.Collections.Generic;
using XDR.Translator;
namespace norveto
{
/// <summary>
/// Represents a request that names a game, a member and a list of opponents, and converts it to and
/// from bytes. The list is preceded by a four-byte big-endian count, which Save writes and Load
/// reads directly through the stream rather than through Serializer. GetLength has to add those
/// four bytes separately, plus one long length for each opponent.
/// </summary>
public sealed class ReqSetGameFollowers : XDR.IMessage {
public const int nMsgID = 168252586;
private bool bSubMessageFlag;
public int gameNo;
public long memberNo;
public ReqHeader header = new ReqHeader();
public List<long> opponentList = new List<long>();
public ReqSetGameFollowers() { bSubMessageFlag = false; }
public override int GetID() { return nMsgID; }
public override string GetName() { return "ReqSetGameFollowers"; }
public override int GetLength()
{
int nSize = 0;
if (!bSubMessageFlag)
	nSize += Serializer.GetIntLength(nMsgID);
nSize += Serializer.GetMessageLength(header);
nSize += Serializer.GetIntLength(gameNo);
nSize += Serializer.GetLongLength(memberNo);
// This accounts for the count prefix, which takes four bytes. An empty list still costs these four
// bytes, and two opponents add two GetLongLength results on top of them.
nSize += 4;
foreach (long tmp in opponentList)
{
	nSize += Serializer.GetLongLength(tmp);
}
return nSize;
}

public override void Save(System.IO.BinaryWriter stream)
{
if (!bSubMessageFlag)
	stream.Write(IPAddress.HostToNetworkOrder(ReqSetGameFollowers.nMsgID));
Serializer.SaveMessage(stream, (XDR.IMessage)header);
Serializer.SaveInt(stream, gameNo);
Serializer.SaveLong(stream, memberNo);
stream.Write(IPAddress.HostToNetworkOrder(opponentList.Count));
foreach (long tmp in opponentList)
	Serializer.SaveLong(stream, tmp);
}

public override void Load(System.IO.BinaryReader stream)
{
if (!bSubMessageFlag)
{
	int nMsgID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
	if (nMsgID != ReqSetGameFollowers.nMsgID)
		throw new XDR.XDRException("ReqSetGameFollowers.Load() - Invalid message identifier");
}
Serializer.LoadMessage(stream, (XDR.IMessage)header);
gameNo = Serializer.LoadInt(stream);
memberNo = Serializer.LoadLong(stream);
// Clearing the list first means a second Load on the same object holds only the newly read
// opponents.
opponentList.Clear();
// A negative or zero count skips the loop and leaves the list empty.
int nOpponentListSize = IPAddress.NetworkToHostOrder(stream.ReadInt32());
for (int i = 0; i < nOpponentListSize; ++i)
{
	long tmp = Serializer.LoadLong(stream);
	opponentList.Add(tmp);
}

}
public override void SetSubMessageFlag(bool bSubMessageFlag) { this.bSubMessageFlag = bSubMessageFlag; }
public override bool GetSubMessageFlag() { return bSubMessageFlag; }
}
}
