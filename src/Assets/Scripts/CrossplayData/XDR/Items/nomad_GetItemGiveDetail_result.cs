/*
 * Bundles a result code, an error key and message, and a list of ItemGiveDetailForRB records into
 * one binary message. GetLength, Save and Load visit the same fields in the same order, so a field
 * added to one must be added to all three at the same position. The list goes out as a big-endian
 * element count followed by each element through Serializer. The shared sub-message flag decides
 * whether the message identifier leads the data.
 */
using System;
using System.Collections.Generic;
using System.IO;
using XDR.Translator;

namespace norveto
{
  public sealed class ItemGiveDetailResult : XDR.IMessage
  {
  	/// <summary>
  	/// Identifier that Save writes first and Load checks when the message stands alone; the new
  	/// modifier hides the inherited member of the same name.
  	/// </summary>
  	new public const int nMsgID = 38104394;
  
  	/// <summary>
  	/// When true, the identifier is neither counted, written nor expected. Save and Load must see
  	/// the same value, or every later field is read shifted by the identifier's width.
  	/// </summary>
  	private bool bSubMessageFlag;
  	public int result;
  	public string errorKey;
    public string errorMessage;
    /// <summary>
    /// Starts empty rather than null, so a fresh instance can be sized and saved with no items.
    /// </summary>
    public List<ItemGiveDetailForRB > itemGiveDetailForRBList = new List<ItemGiveDetailForRB >();
  
  	public ItemGiveDetailResult():base()
  	{
  		bSubMessageFlag = false;
  	}
  
  	public override int GetID()
  	{
  		return nMsgID;
  	}
  
  	public override string GetName()
  	{
  		return "ItemGiveDetailResult";
  	}
  
  	public override int GetLength()
  	{
  		int nTotalLen = 0;
  
  		if(bSubMessageFlag == false)
  			nTotalLen += Serializer.GetIntLength(nMsgID);
  
  		nTotalLen += Serializer.GetIntLength(result);
  		nTotalLen += Serializer.GetStringLength(errorKey, "utf-8");
      nTotalLen += Serializer.GetStringLength(errorMessage, "utf-8");
      // Save writes the count itself as a raw four-byte int rather than through Serializer, so it
      // is sized here with sizeof(int).
      nTotalLen += sizeof(int); // itemGiveDetailForRBList count
  		foreach(ItemGiveDetailForRB item in itemGiveDetailForRBList)
  			nTotalLen += Serializer.GetMessageLength(item);
  
  		return nTotalLen;
  	}
  
  	public override void Save(System.IO.BinaryWriter stream)
  	{
  		if(bSubMessageFlag == false)
  			stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));
  
  		Serializer.SaveInt(stream, result);
  		Serializer.SaveString(stream, errorKey, "utf-8");
  		Serializer.SaveString(stream, errorMessage, "utf-8");
  		// Network order is big-endian: a count of 3 goes out as the bytes 00 00 00 03 on any host.
  		stream.Write(System.Net.IPAddress.HostToNetworkOrder(itemGiveDetailForRBList.Count));
  		foreach(ItemGiveDetailForRB item in itemGiveDetailForRBList)
  			Serializer.SaveMessage(stream, item);
  	}
  
  	public override void Load(System.IO.BinaryReader stream)
  	{
  		if(bSubMessageFlag == false)
  		{
  			// The identifier is read and compared before any field, so a wrong stream throws
  			// XDRException and leaves the earlier field values untouched.
  			int msgId = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
  			if(msgId != nMsgID)
  				throw new XDR.XDRException("ItemGiveDetailResult.Load() - Invalid message identifier");
  		}
  
  		result = Serializer.LoadInt(stream);
  		errorKey = Serializer.LoadString(stream, "utf-8");
  		errorMessage = Serializer.LoadString(stream, "utf-8");
  		// Clearing first keeps a reused instance from holding items left over from an earlier
  		// load.
  		itemGiveDetailForRBList.Clear();
  		int nitemGiveDetailForRBListCount = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
  		// A zero or negative count runs no iterations and leaves the list empty; each element is
  		// loaded into a new instance.
  		for(int n = 0; n < nitemGiveDetailForRBListCount; n++)
  		{
              ItemGiveDetailForRB data = new ItemGiveDetailForRB();
              Serializer.LoadMessage(stream, data);
  			itemGiveDetailForRBList.Add(data);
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
