/*
 * Holds one delivery result with scalar fields and four lists, and sizes, writes and reads them in
 * a single fixed order. Each list is framed as a big-endian int count written straight to the
 * stream, followed by its elements through Serializer. Lists sit at two places in the order: two
 * after gameNo and two at the end. So GetLength, Save and Load must keep every field at the same
 * position. The sub-message flag decides whether the message identifier leads the data.
 */
using System;
using System.Collections.Generic;
using System.IO;
using XDR.Translator;

namespace norveto
{
  public sealed class ItemDeliveryResult2 : XDR.IMessage
  {
  	/// <summary>
  	/// Written first and checked by Load when the message is not nested.
  	/// </summary>
  	new public const int nMsgID = 180028506;
  
  	private bool bSubMessageFlag;
  	public int result;
  	public long memberNo;
    public int gameNo;
    /// <summary>
    /// The four lists start empty rather than null, so a new instance can be saved with a zero
    /// count for each.
    /// </summary>
    public List<long > itemGiveDetailSequences = new List<long >();
    public List<string > itemIdList = new List<string >();
    public string errorKey;
    public string errorMessage;
    public int successItemCount;
    public int restItemCount;
    public string itemGiveMethod;
    public string requestReasonCode;
    public List<string > requestKeyList = new List<string >();
    public List<string > itemGiveInfoList = new List<string >();
  
  	public ItemDeliveryResult2():base()
  	{
  		bSubMessageFlag = false;
  	}
  
  	public override int GetID()
  	{
  		return nMsgID;
  	}
  
  	public override string GetName()
  	{
  		return "ItemDeliveryResult2";
  	}
  
  	/// <summary>
  	/// For example, with the flag set, two sequences and an empty itemIdList, the lists add
  	/// sizeof(int) plus two GetLongLength values, then sizeof(int) alone for the empty id list.
  	/// </summary>
  	public override int GetLength()
  	{
  		int nTotalLen = 0;
  
  		if(bSubMessageFlag == false)
  			nTotalLen += Serializer.GetIntLength(nMsgID);
  
  		nTotalLen += Serializer.GetIntLength(result);
  		nTotalLen += Serializer.GetLongLength(memberNo);
  		nTotalLen += Serializer.GetIntLength(gameNo);
  		// The count is written raw by Save, so it is sized as a plain four-byte int instead of
  		// through Serializer.
  		nTotalLen += sizeof(int); // sequence count
  		foreach(long item in itemGiveDetailSequences)
  			nTotalLen += Serializer.GetLongLength(item);
  		nTotalLen += sizeof(int); // id count
  		foreach(string item in itemIdList)
  			nTotalLen += Serializer.GetStringLength(item, "utf-8");
  		nTotalLen += Serializer.GetStringLength(errorKey, "utf-8");
  		nTotalLen += Serializer.GetStringLength(errorMessage, "utf-8");
  		nTotalLen += Serializer.GetIntLength(successItemCount);
  		nTotalLen += Serializer.GetIntLength(restItemCount);
  		nTotalLen += Serializer.GetStringLength(itemGiveMethod, "utf-8");
  		nTotalLen += Serializer.GetStringLength(requestReasonCode, "utf-8");
  		// This list and the next come after the scalar fields, matching their position in Save and
  		// Load.
  		nTotalLen += sizeof(int); // key list count
  		foreach(string item in requestKeyList)
  			nTotalLen += Serializer.GetStringLength(item, "utf-8");
  		nTotalLen += sizeof(int); // info list count
  		foreach(string item in itemGiveInfoList)
  			nTotalLen += Serializer.GetStringLength(item, "utf-8");
  
  		return nTotalLen;
  	}
  
  	public override void Save(System.IO.BinaryWriter stream)
  	{
  		if(bSubMessageFlag == false)
  			stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));
  
  		Serializer.SaveInt(stream, result);
  		Serializer.SaveLong(stream, memberNo);
  		Serializer.SaveInt(stream, gameNo);
  		// Count first, then elements; Load reads the count to know how many longs follow.
  		stream.Write(System.Net.IPAddress.HostToNetworkOrder(itemGiveDetailSequences.Count));
  		foreach(long item in itemGiveDetailSequences)
  			Serializer.SaveLong(stream, item);
  		// Strings go through Serializer one by one, so each item's encoded size depends on
  		// Serializer's string format.
  		stream.Write(System.Net.IPAddress.HostToNetworkOrder(itemIdList.Count));
  		foreach(string item in itemIdList)
  			Serializer.SaveString(stream, item, "utf-8");
  		Serializer.SaveString(stream, errorKey, "utf-8");
  		Serializer.SaveString(stream, errorMessage, "utf-8");
  		Serializer.SaveInt(stream, successItemCount);
  		Serializer.SaveInt(stream, restItemCount);
  		Serializer.SaveString(stream, itemGiveMethod, "utf-8");
  		Serializer.SaveString(stream, requestReasonCode, "utf-8");
  		// A count of 2 is written as the bytes 00 00 00 02, since network order is big-endian.
  		stream.Write(System.Net.IPAddress.HostToNetworkOrder(requestKeyList.Count));
  		foreach(string item in requestKeyList)
  			Serializer.SaveString(stream, item, "utf-8");
  		stream.Write(System.Net.IPAddress.HostToNetworkOrder(itemGiveInfoList.Count));
  		foreach(string item in itemGiveInfoList)
  			Serializer.SaveString(stream, item, "utf-8");
  	}
  
  	public override void Load(System.IO.BinaryReader stream)
  	{
  		if(bSubMessageFlag == false)
  		{
  			// A wrong identifier throws XDRException before any field or list is changed.
  			int msgId = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
  			if(msgId != nMsgID)
  				throw new XDR.XDRException("ItemDeliveryResult2.Load() - Invalid message identifier");
  		}
  
  		result = Serializer.LoadInt(stream);
  		memberNo = Serializer.LoadLong(stream);
  		gameNo = Serializer.LoadInt(stream);
  		// Each list is cleared just before its own count is read, so a reused instance never mixes
  		// old and new entries.
  		itemGiveDetailSequences.Clear();
  		int nItemGiveDetailSequencesCount = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
  		// A zero or negative count reads nothing and leaves the list empty.
  		for(int n = 0; n < nItemGiveDetailSequencesCount; n++)
  		{
              long data = Serializer.LoadLong(stream);
  			itemGiveDetailSequences.Add(data);
  		}
  
  		itemIdList.Clear();
  		int nItemIdListCount = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
  		for(int n = 0; n < nItemIdListCount; n++)
  		{
              string data = Serializer.LoadString(stream, "utf-8");
  			itemIdList.Add(data);
  		}
  		// These scalars lie between the two pairs of lists in the stream, so they must be read
  		// here and not grouped with the earlier scalars.
  		errorKey = Serializer.LoadString(stream, "utf-8");
  		errorMessage = Serializer.LoadString(stream, "utf-8");
  		successItemCount = Serializer.LoadInt(stream);
  		restItemCount = Serializer.LoadInt(stream);
  		itemGiveMethod = Serializer.LoadString(stream, "utf-8");
  		requestReasonCode = Serializer.LoadString(stream, "utf-8");
  		requestKeyList.Clear();
  		int nRequestKeyListCount = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
  		for(int n = 0; n < nRequestKeyListCount; n++)
  		{
              string data = Serializer.LoadString(stream, "utf-8");
  			requestKeyList.Add(data);
  		}
  
  		// The last list in the stream; after this loop the reader sits just past this message.
  		itemGiveInfoList.Clear();
  		int nItemGiveInfoListCount = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
  		for(int n = 0; n < nItemGiveInfoListCount; n++)
  		{
              string data = Serializer.LoadString(stream, "utf-8");
  			itemGiveInfoList.Add(data);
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
  };
}
