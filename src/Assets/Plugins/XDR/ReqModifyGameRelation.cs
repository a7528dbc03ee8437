/*
 * Represents a request that links a member to one opponent within a game through a relation code
 * string, and converts it to and from bytes. After the optional message ID and the nested header,
 * the numeric fields come first and the string comes last. GetLength, Save and Load each follow
 * that same sequence, so a change to one must be repeated in the other two.
 */
using System;
using System.IO;
using System.Net;
using XDR.Translator;
namespace norveto
{
public sealed class ReqModifyGameRelation : XDR.IMessage {
public const int nMsgID = 216213994;
private bool bSubMessageFlag;
public int gameNo;
public long memberNo;
public long opponent;
public String relationCode;
public ReqHeader header = new ReqHeader();
public ReqModifyGameRelation() { bSubMessageFlag = false; }
public override int GetID() { return nMsgID; }
public override string GetName() { return "ReqModifyGameRelation"; }
public override int GetLength()
{
int nSize = 0;
if (!bSubMessageFlag)
	nSize += Serializer.GetIntLength(nMsgID);
nSize += Serializer.GetMessageLength(header);
nSize += Serializer.GetIntLength(gameNo);
nSize += Serializer.GetLongLength(memberNo);
nSize += Serializer.GetLongLength(opponent);
// The relation code is the only field here whose size varies with its content, because its length
// comes from the UTF-8 form of the text.
nSize += Serializer.GetStringLength(relationCode, "utf-8");
return nSize;
}

public override void Save(System.IO.BinaryWriter stream)
{
if (!bSubMessageFlag)
	stream.Write(IPAddress.HostToNetworkOrder(ReqModifyGameRelation.nMsgID));
Serializer.SaveMessage(stream, (XDR.IMessage)header);
Serializer.SaveInt(stream, gameNo);
Serializer.SaveLong(stream, memberNo);
Serializer.SaveLong(stream, opponent);
// Save, Load and GetLength all pass the same encoding name. A different name in any one of them
// would corrupt the text or throw off the length.
Serializer.SaveString(stream, relationCode, "utf-8");
}

public override void Load(System.IO.BinaryReader stream)
{
if (!bSubMessageFlag)
{
	int nMsgID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
	if (nMsgID != ReqModifyGameRelation.nMsgID)
		throw new XDR.XDRException("ReqModifyGameRelation.Load() - Invalid message identifier");
}
Serializer.LoadMessage(stream, (XDR.IMessage)header);
gameNo = Serializer.LoadInt(stream);
memberNo = Serializer.LoadLong(stream);
opponent = Serializer.LoadLong(stream);
relationCode = Serializer.LoadString(stream, "utf-8");

}
public override void SetSubMessageFlag(bool bSubMessageFlag) { this.bSubMessageFlag = bSubMessageFlag; }
public override bool GetSubMessageFlag() { return bSubMessageFlag; }
}
}
