/*
 * Represents a request that names a game and a member and carries a list of relation code strings,
 * and converts it to and from bytes. The list is framed as a four-byte big-endian count followed
 * by each string in UTF-8. GetLength, Save and Load must use the same field order, the same
 * encoding name and the same sub-message flag, or sizes and decoding will disagree.
 */
using System;
using System.IO;
using System.Net;
using System.Collections.Generic;
using XDR.Translator;
namespace norveto
{
public sealed class ReqGetGameMateRelationsCount : XDR.IMessage {
public const int nMsgID = 47746938;
private bool bSubMessageFlag;
public int gameNo;
public long memberNo;
public ReqHeader header = new ReqHeader();
public List<string> relationCodeList = new List<string>();
public ReqGetGameMateRelationsCount() { bSubMessageFlag = false; }
public override int GetID() { return nMsgID; }
public override string GetName() { return "ReqGetGameMateRelationsCount"; }
public override int GetLength()
{
int nSize = 0;
if (!bSubMessageFlag)
	nSize += Serializer.GetIntLength(nMsgID);
nSize += Serializer.GetMessageLength(header);
nSize += Serializer.GetIntLength(gameNo);
nSize += Serializer.GetLongLength(memberNo);
// This adds four bytes for the count prefix. Each string then adds whatever GetStringLength
// reports for its UTF-8 form, so the total depends on the text and not only on the number of
// entries.
nSize += 4;
foreach (string tmp in relationCodeList)
{
	nSize += Serializer.GetStringLength(tmp, "utf-8");
}
return nSize;
}

public override void Save(System.IO.BinaryWriter stream)
{
if (!bSubMessageFlag)
	stream.Write(IPAddress.HostToNetworkOrder(ReqGetGameMateRelationsCount.nMsgID));
Serializer.SaveMessage(stream, (XDR.IMessage)header);
Serializer.SaveInt(stream, gameNo);
Serializer.SaveLong(stream, memberNo);
stream.Write(IPAddress.HostToNetworkOrder(relationCodeList.Count));
// The strings are written in list order. Load rebuilds the list in that same order.
foreach (string tmp in relationCodeList)
	Serializer.SaveString(stream, tmp, "utf-8");
}

public override void Load(System.IO.BinaryReader stream)
{
if (!bSubMessageFlag)
{
	int nMsgID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
	if (nMsgID != ReqGetGameMateRelationsCount.nMsgID)
		throw new XDR.XDRException("ReqGetGameMateRelationsCount.Load() - Invalid message identifier");
}
Serializer.LoadMessage(stream, (XDR.IMessage)header);
gameNo = Serializer.LoadInt(stream);
memberNo = Serializer.LoadLong(stream);
// The list is cleared before reading so that a reused instance does not keep codes from an earlier
// load.
relationCodeList.Clear();
int nRelationCodeListSize = IPAddress.NetworkToHostOrder(stream.ReadInt32());
for (int i = 0; i < nRelationCodeListSize; ++i)
{
	string tmp = Serializer.LoadString(stream, "utf-8");
	relationCodeList.Add(tmp);
}

}
public override void SetSubMessageFlag(bool bSubMessageFlag) { this.bSubMessageFlag = bSubMessageFlag; }
public override bool GetSubMessageFlag() { return bSubMessageFlag; }
}
}
