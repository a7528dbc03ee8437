/*
 * Describes one item grant record with thirteen fields: three longs, three ints and seven strings.
 * It is sized, written and read in one fixed field order. It appears as an element of
 * ItemGiveDetailResult's list. GetLength, Save and Load must keep the fields in identical
 * sequence, because the stream holds no field names or tags. The sub-message flag controls whether
 * the message identifier comes first.
 */
using System.IO;
using XDR.Translator;

namespace norveto
{
  public sealed class ItemGiveDetailForRB : XDR.IMessage
  {
  	/// <summary>
  	/// Checked by Load when the record stands alone; a different value throws XDRException.
  	/// </summary>
  	new public const int nMsgID = 80658650;
  
  	/// <summary>
  	/// If the writer and reader disagree on this flag, Load takes either the identifier or memberNo
  	/// as the wrong value.
  	/// </summary>
  	private bool bSubMessageFlag;
  	public long memberNo;
  	public int gameNo;
  	public string itemId;
    public string itemName;
    public string itemStatusCode;
    public long sentMemberNo;
    public int giveQuantity;
    public int restQuantity;
    /// <summary>
    /// This string and the three after it are carried as plain strings; nothing here parses or
    /// checks their contents.
    /// </summary>
    public string duplicateUseCode;
    public string validYmdt;
    public string modifiedYmdt;
    public string registeredYmdt;
    public long itemGiveRequestSequence;
  
  	public ItemGiveDetailForRB():base()
  	{
  		bSubMessageFlag = false;
  	}
  
  	public override int GetID()
  	{
  		return nMsgID;
  	}
  
  	public override string GetName()
  	{
  		return "ItemGiveDetailForRB";
  	}
  
  	/// <summary>
  	/// Adds the identifier only when standalone, then each field in the order Save writes them,
  	/// each sized through Serializer.
  	/// </summary>
  	public override int GetLength()
  	{
  		int nTotalLen = 0;
  
  		if(bSubMessageFlag == false)
  			nTotalLen += Serializer.GetIntLength(nMsgID);
  
  		nTotalLen += Serializer.GetLongLength(memberNo);
  		nTotalLen += Serializer.GetIntLength(gameNo);
  		nTotalLen += Serializer.GetStringLength(itemId, "utf-8");
      nTotalLen += Serializer.GetStringLength(itemName, "utf-8");
      nTotalLen += Serializer.GetStringLength(itemStatusCode, "utf-8");
      nTotalLen += Serializer.GetLongLength(sentMemberNo);
      nTotalLen += Serializer.GetIntLength(giveQuantity);
      nTotalLen += Serializer.GetIntLength(restQuantity);
      nTotalLen += Serializer.GetStringLength(duplicateUseCode, "utf-8");
      nTotalLen += Serializer.GetStringLength(validYmdt, "utf-8");
      nTotalLen += Serializer.GetStringLength(modifiedYmdt, "utf-8");
      nTotalLen += Serializer.GetStringLength(registeredYmdt, "utf-8");
      nTotalLen += Serializer.GetLongLength(itemGiveRequestSequence);
  
  		return nTotalLen;
  	}
  
  	/// <summary>
  	/// Field order here defines the wire layout; inserting a field mid-list shifts every later
  	/// field for readers that use the old order.
  	/// </summary>
  	public override void Save(System.IO.BinaryWriter stream)
  	{
  		if(bSubMessageFlag == false)
  			stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));
  
  		Serializer.SaveLong(stream, memberNo);
  		Serializer.SaveInt(stream, gameNo);
  		Serializer.SaveString(stream, itemId, "utf-8");
  		Serializer.SaveString(stream, itemName, "utf-8");
  		Serializer.SaveString(stream, itemStatusCode, "utf-8");
  		Serializer.SaveLong(stream, sentMemberNo);
  		Serializer.SaveInt(stream, giveQuantity);
  		Serializer.SaveInt(stream, restQuantity);
  		Serializer.SaveString(stream, duplicateUseCode, "utf-8");
  		Serializer.SaveString(stream, validYmdt, "utf-8");
  		Serializer.SaveString(stream, modifiedYmdt, "utf-8");
  		Serializer.SaveString(stream, registeredYmdt, "utf-8");
  		Serializer.SaveLong(stream, itemGiveRequestSequence);
  	}
  
  	/// <summary>
  	/// A mismatched identifier stops Load before any field is assigned.
  	/// </summary>
  	public override void Load(System.IO.BinaryReader stream)
  	{
  		if(bSubMessageFlag == false)
  		{
  			int msgId = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
  			if(msgId != nMsgID)
  				throw new XDR.XDRException("ItemGiveDetailForRB.Load() - Invalid message identifier");
  		}
  
  		// Reads follow the exact order of Save; a long read where an int was written would shift
  		// every field after it.
  		memberNo = Serializer.LoadLong(stream);
  		gameNo = Serializer.LoadInt(stream);
  		itemId = Serializer.LoadString(stream, "utf-8");
  		itemName = Serializer.LoadString(stream, "utf-8");
  		itemStatusCode = Serializer.LoadString(stream, "utf-8");
  		sentMemberNo = Serializer.LoadLong(stream);
  		giveQuantity = Serializer.LoadInt(stream);
  		restQuantity = Serializer.LoadInt(stream);
  		duplicateUseCode = Serializer.LoadString(stream, "utf-8");
  		validYmdt = Serializer.LoadString(stream, "utf-8");
  		modifiedYmdt = Serializer.LoadString(stream, "utf-8");
  		registeredYmdt = Serializer.LoadString(stream, "utf-8");
      // The last field in the record; the reader ends just past it, where the next list element or
      // field begins.
      itemGiveRequestSequence = Serializer.LoadLong(stream);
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
