/*
 * Converts a confirm request to and from a binary stream. The request holds a header, a member
 * number, a game number, a counted list of item-give sequence numbers, a remark and a request IP.
 * Its field layout matches ReqCancelItems but its identifier differs, so with the flag clear each
 * message's Load rejects the other's bytes. GetLength, Save and Load must keep one shared field
 * order.
 */
using System;
using System.IO;
using System.Net;
using System.Collections.Generic;
using XDR;
using XDR.Translator;


namespace norveto
{
public sealed class ReqConfirmItems : IMessage
{
	/// <summary>
	/// Load checks this value against the first four bytes of the stream.
	/// </summary>
	public const int nMsgID = 77439770;
	private bool bSubMessageFlag;
	public ReqHeader header = new ReqHeader();
	public long memberNo;
	public int gameNo;
	public List<long> itemGiveDetailSequences = new List<long>();
	public string remark;
	public string requestIp;

	public ReqConfirmItems()
	{
		bSubMessageFlag = false;
	}
	public override int GetID()
	{
		return nMsgID;
	}
	public override string GetName()
	{
		return "ReqConfirmItems";
	}
	public override int GetLength()
	{
		int nLength = 0;
		if (!bSubMessageFlag) nLength += Serializer.GetIntLength(nMsgID);
		nLength += Serializer.GetMessageLength(header);
		nLength += Serializer.GetLongLength(memberNo);
		nLength += Serializer.GetIntLength(gameNo);
		// Counts the four-byte list length that Save writes before the entries. With three
		// sequences, for example, the list adds 4 bytes plus three GetLongLength results.
		nLength += 4;
		foreach (long listValue in itemGiveDetailSequences)
		{
			nLength += Serializer.GetLongLength(listValue);
		}
		nLength += Serializer.GetStringLength(remark, "utf-8");
		nLength += Serializer.GetStringLength(requestIp, "utf-8");
		return nLength;
	}
	public override void Save(BinaryWriter stream)
	{
		if (!bSubMessageFlag) stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
		Serializer.SaveMessage(stream, header);
		Serializer.SaveLong(stream, memberNo);
		Serializer.SaveInt(stream, gameNo);
		// Written big-endian so that Load's NetworkToHostOrder call recovers the same count.
		stream.Write(IPAddress.HostToNetworkOrder(itemGiveDetailSequences.Count));
		foreach (long listValue in itemGiveDetailSequences)
		{
			Serializer.SaveLong(stream, listValue);
		}
		Serializer.SaveString(stream, remark, "utf-8");
		Serializer.SaveString(stream, requestIp, "utf-8");
	}
	public override void Load(BinaryReader stream)
	{
		if (!bSubMessageFlag) { int nMessageID = IPAddress.NetworkToHostOrder(stream.ReadInt32()); if (nMessageID != nMsgID) throw new XDRException("ReqConfirmItems.Load() - Invalid message identifier"); }
		Serializer.LoadMessage(stream, header);
		memberNo = Serializer.LoadLong(stream);
		gameNo = Serializer.LoadInt(stream);
		// Emptied before reading so a reused instance does not keep entries from an earlier load.
		// A negative count yields an empty list.
		itemGiveDetailSequences.Clear();
        		{
        			int count = IPAddress.NetworkToHostOrder(stream.ReadInt32());
        			for (int i = 0; i < count; ++i)
	{
            			long listValue = Serializer.LoadLong(stream);
            			itemGiveDetailSequences.Add(listValue);
        			}
        		}
		// These are read only after every list entry has been consumed, which matches the order
		// Save uses.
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
