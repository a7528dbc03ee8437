/*
 * Represents a paged query with a game number, a member number, an offset, a count and a profile
 * flag, and converts it to and from a binary stream. The ID prefix depends on the sub-message
 * flag. After the prefix, the nested header comes first and the remaining fields follow in
 * declaration order. The three serialization methods must stay in agreement.
 */
using System.IO;
using System.Net;
using XDR.Translator;
namespace norveto
{
public sealed class ReqGetGameFollowers : XDR.IMessage {
public const int nMsgID = 177042666;
private bool bSubMessageFlag;
public int gameNo;
public long memberNo;
public int offset;
public int count;
public bool setProfile;
public ReqHeader header = new ReqHeader();
public ReqGetGameFollowers() { bSubMessageFlag = false; }
public override int GetID() { return nMsgID; }
public override string GetName() { return "ReqGetGameFollowers"; }
public override int GetLength()
{
int nSize = 0;
// Leaving out the ID when the flag is set keeps the reported length equal to what Save writes in
// that same state.
if (!bSubMessageFlag)
	nSize += Serializer.GetIntLength(nMsgID);
nSize += Serializer.GetMessageLength(header);
nSize += Serializer.GetIntLength(gameNo);
nSize += Serializer.GetLongLength(memberNo);
nSize += Serializer.GetIntLength(offset);
nSize += Serializer.GetIntLength(count);
nSize += Serializer.GetBooleanLength(setProfile);
return nSize;
}

public override void Save(System.IO.BinaryWriter stream)
{
if (!bSubMessageFlag)
	stream.Write(IPAddress.HostToNetworkOrder(ReqGetGameFollowers.nMsgID));
Serializer.SaveMessage(stream, (XDR.IMessage)header);
Serializer.SaveInt(stream, gameNo);
Serializer.SaveLong(stream, memberNo);
Serializer.SaveInt(stream, offset);
Serializer.SaveInt(stream, count);
Serializer.SaveBoolean(stream, setProfile);
}

public override void Load(System.IO.BinaryReader stream)
{
// Load must run with the same flag setting that Save used. Otherwise it either consumes header
// bytes as an ID or treats the ID as the start of the header.
if (!bSubMessageFlag)
{
	int nMsgID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
	if (nMsgID != ReqGetGameFollowers.nMsgID)
		throw new XDR.XDRException("ReqGetGameFollowers.Load() - Invalid message identifier");
}
Serializer.LoadMessage(stream, (XDR.IMessage)header);
gameNo = Serializer.LoadInt(stream);
memberNo = Serializer.LoadLong(stream);
offset = Serializer.LoadInt(stream);
count = Serializer.LoadInt(stream);
setProfile = Serializer.LoadBoolean(stream);

}
public override void SetSubMessageFlag(bool bSubMessageFlag) { this.bSubMessageFlag = bSubMessageFlag; }
public override bool GetSubMessageFlag() { return bSubMessageFlag; }
}
}
