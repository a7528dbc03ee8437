/*
 * Puts an AnsHeader and an ItemDeliveryResult into one message under its own identifier. Despite
 * the 2 in its name, it carries the plain ItemDeliveryResult, not ItemDeliveryResult2. Save, Load
 * and GetLength treat the identifier as optional, depending on the sub-message flag, and then
 * handle the header and result in order.
 */
using System.IO;
using XDR.Translator;

namespace norveto
{
  public sealed class AnsDeliverItems2 : XDR.IMessage
  {
  	new public const int nMsgID = 122296826;
  
  	private bool bSubMessageFlag;
  	public AnsHeader header = new AnsHeader();
  	/// <summary>
  	/// Typed as ItemDeliveryResult, so the body has the same layout as AnsDeliverItems; only the
  	/// identifier differs.
  	/// </summary>
  	public ItemDeliveryResult itemDeliveryResult = new ItemDeliveryResult();
  
  	public AnsDeliverItems2():base()
  	{
  		bSubMessageFlag = false;
  	}
  
  	public override int GetID()
  	{
  		return nMsgID;
  	}
  
  	public override string GetName()
  	{
  		return "AnsDeliverItems2";
  	}
  
  	public override int GetLength()
  	{
  		int nTotalLen = 0;
  
  		if(bSubMessageFlag == false)
  			nTotalLen += Serializer.GetIntLength(nMsgID);
  
  		nTotalLen += Serializer.GetMessageLength(header);
  		nTotalLen += Serializer.GetMessageLength(itemDeliveryResult);
  
  		return nTotalLen;
  	}
  
  	public override void Save(System.IO.BinaryWriter stream)
  	{
  		// Writes the identifier big-endian so it matches the NetworkToHostOrder conversion in
  		// Load.
  		if(bSubMessageFlag == false)
  			stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));
  
  		Serializer.SaveMessage(stream, header);
  		Serializer.SaveMessage(stream, itemDeliveryResult);
  	}
  
  	public override void Load(System.IO.BinaryReader stream)
  	{
  		// Without the flag, the first four bytes must hold this message's identifier or Load
  		// throws.
  		if(bSubMessageFlag == false)
  		{
  			int msgId = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
  			if(msgId != nMsgID)
  				throw new XDR.XDRException("AnsDeliverItems2.Load() - Invalid message identifier");
  		}
  
  		Serializer.LoadMessage(stream, header);
  		Serializer.LoadMessage(stream, itemDeliveryResult);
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
