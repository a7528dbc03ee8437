/*
 * Converts an extended delivery request to and from a binary stream. Its fields match
 * ReqDeliverItems through managerEmployeeNumber, then add a final counted list of item-give info
 * strings. Because the identifiers differ, with the flag clear each message's Load throws on the
 * other's bytes. GetLength, Save and Load share one field order, and the sub-message flag decides
 * whether a leading identifier is written and checked.
 */
using System;
using System.IO;
using System.Net;
using System.Collections.Generic;
using XDR;
using XDR.Translator;


namespace norveto
{
public sealed class ReqDeliverItems2 : IMessage
{
	/// <summary>
	/// Load compares the first four bytes with this value and throws XDRException on a mismatch.
	/// </summary>
	public const int nMsgID = 186903658;
	private bool bSubMessageFlag;
	public ReqHeader header = new ReqHeader();
	public long memberNo;
	public long sentMemberNo;
	public int gameNo;
	/// <summary>
	/// Each of the four lists here carries its own count, so the code does not require them to be
	/// the same length.
	/// </summary>
	public List<string> itemIds = new List<string>();
	public List<string> itemNames = new List<string>();
	public List<int> quantities = new List<int>();
	public List<string> duplicateUseCodes = new List<string>();
	public string requestKey;
	public string requestReasonCode;
	public string requestReasonDetail;
	public string requestIp;
	public string managerEmployeeNumber;
	/// <summary>
	/// Serialized last, after the five strings, with its own four-byte count.
	/// </summary>
	public List<string> itemGiveInfos = new List<string>();

	public ReqDeliverItems2()
	{
		bSubMessageFlag = false;
	}
	public override int GetID()
	{
		return nMsgID;
	}
	public override string GetName()
	{
		return "ReqDeliverItems2";
	}
	public override int GetLength()
	{
		int nLength = 0;
		if (!bSubMessageFlag) nLength += Serializer.GetIntLength(nMsgID);
		nLength += Serializer.GetMessageLength(header);
		nLength += Serializer.GetLongLength(memberNo);
		nLength += Serializer.GetLongLength(sentMemberNo);
		nLength += Serializer.GetIntLength(gameNo);
		// Each list costs four bytes for its count plus its entries. With three item IDs, this
		// block adds 4 plus three GetStringLength results.
		nLength += 4;
		foreach (string listValue in itemIds)
		{
			nLength += Serializer.GetStringLength(listValue, "utf-8");
		}
		nLength += 4;
		foreach (string listValue in itemNames)
		{
			nLength += Serializer.GetStringLength(listValue, "utf-8");
		}
		nLength += 4;
		foreach (int listValue in quantities)
		{
			nLength += Serializer.GetIntLength(listValue);
		}
		nLength += 4;
		foreach (string listValue in duplicateUseCodes)
		{
			nLength += Serializer.GetStringLength(listValue, "utf-8");
		}
		nLength += Serializer.GetStringLength(requestKey, "utf-8");
		nLength += Serializer.GetStringLength(requestReasonCode, "utf-8");
		nLength += Serializer.GetStringLength(requestReasonDetail, "utf-8");
		nLength += Serializer.GetStringLength(requestIp, "utf-8");
		nLength += Serializer.GetStringLength(managerEmployeeNumber, "utf-8");
		// This count covers the trailing list. Leaving it out would make GetLength report four
		// bytes fewer than Save writes.
		nLength += 4;
		foreach (string listValue in itemGiveInfos)
		{
			nLength += Serializer.GetStringLength(listValue, "utf-8");
		}
		return nLength;
	}
	public override void Save(BinaryWriter stream)
	{
		// When the flag is set, the identifier is omitted, and GetLength and Load skip it in the
		// same way.
		if (!bSubMessageFlag) stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
		Serializer.SaveMessage(stream, header);
		Serializer.SaveLong(stream, memberNo);
		Serializer.SaveLong(stream, sentMemberNo);
		Serializer.SaveInt(stream, gameNo);
		// Counts are written big-endian so that NetworkToHostOrder in Load restores them.
		stream.Write(IPAddress.HostToNetworkOrder(itemIds.Count));
		foreach (string listValue in itemIds)
		{
			Serializer.SaveString(stream, listValue, "utf-8");
		}
		stream.Write(IPAddress.HostToNetworkOrder(itemNames.Count));
		foreach (string listValue in itemNames)
		{
			Serializer.SaveString(stream, listValue, "utf-8");
		}
		stream.Write(IPAddress.HostToNetworkOrder(quantities.Count));
		foreach (int listValue in quantities)
		{
			Serializer.SaveInt(stream, listValue);
		}
		stream.Write(IPAddress.HostToNetworkOrder(duplicateUseCodes.Count));
		foreach (string listValue in duplicateUseCodes)
		{
			Serializer.SaveString(stream, listValue, "utf-8");
		}
		Serializer.SaveString(stream, requestKey, "utf-8");
		Serializer.SaveString(stream, requestReasonCode, "utf-8");
		Serializer.SaveString(stream, requestReasonDetail, "utf-8");
		Serializer.SaveString(stream, requestIp, "utf-8");
		Serializer.SaveString(stream, managerEmployeeNumber, "utf-8");
		// The trailing list goes after every string, matching the position Load expects.
		stream.Write(IPAddress.HostToNetworkOrder(itemGiveInfos.Count));
		foreach (string listValue in itemGiveInfos)
		{
			Serializer.SaveString(stream, listValue, "utf-8");
		}
	}
	public override void Load(BinaryReader stream)
	{
		// The identifier is checked before any field is read, so a mismatched stream leaves the
		// fields unchanged.
		if (!bSubMessageFlag) { int nMessageID = IPAddress.NetworkToHostOrder(stream.ReadInt32()); if (nMessageID != nMsgID) throw new XDRException("ReqDeliverItems2.Load() - Invalid message identifier"); }
		Serializer.LoadMessage(stream, header);
		memberNo = Serializer.LoadLong(stream);
		sentMemberNo = Serializer.LoadLong(stream);
		gameNo = Serializer.LoadInt(stream);
		// Each list is cleared before refilling, so reloading an instance does not accumulate old
		// entries.
		itemIds.Clear();
        		{
        			// Separate brace blocks give each list its own local named count. A negative
        			// count leaves the list empty.
        			int count = IPAddress.NetworkToHostOrder(stream.ReadInt32());
        			for (int i = 0; i < count; ++i)
	{
            			string listValue = Serializer.LoadString(stream, "utf-8");
            			itemIds.Add(listValue);
        			}
        		}
		itemNames.Clear();
        		{
        			int count = IPAddress.NetworkToHostOrder(stream.ReadInt32());
        			for (int i = 0; i < count; ++i)
	{
            			string listValue = Serializer.LoadString(stream, "utf-8");
            			itemNames.Add(listValue);
        			}
        		}
		quantities.Clear();
        		{
        			int count = IPAddress.NetworkToHostOrder(stream.ReadInt32());
        			for (int i = 0; i < count; ++i)
	{
            			int listValue = Serializer.LoadInt(stream);
            			quantities.Add(listValue);
        			}
        		}
		duplicateUseCodes.Clear();
        		{
        			int count = IPAddress.NetworkToHostOrder(stream.ReadInt32());
        			for (int i = 0; i < count; ++i)
	{
            			string listValue = Serializer.LoadString(stream, "utf-8");
            			duplicateUseCodes.Add(listValue);
        			}
        		}
		requestKey = Serializer.LoadString(stream, "utf-8");
		requestReasonCode = Serializer.LoadString(stream, "utf-8");
		requestReasonDetail = Serializer.LoadString(stream, "utf-8");
		requestIp = Serializer.LoadString(stream, "utf-8");
		managerEmployeeNumber = Serializer.LoadString(stream, "utf-8");
		// Read last, after managerEmployeeNumber, which matches Save's order.
		itemGiveInfos.Clear();
        		{
        			int count = IPAddress.NetworkToHostOrder(stream.ReadInt32());
        			for (int i = 0; i < count; ++i)
	{
            			string listValue = Serializer.LoadString(stream, "utf-8");
            			itemGiveInfos.Add(listValue);
        			}
        		}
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
