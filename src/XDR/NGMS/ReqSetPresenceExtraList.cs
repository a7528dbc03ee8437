// system
using System.IO;
using System.Net;
using System.Collections.Generic;

// platform
using XDR;
using XDR.BaseTypes;
using XDR.BaseTypes.Extension;
using XDR.Translator;

namespace norveto
{
/// <summary>
/// Request message with a ReqHeader sub-message, gameNo and a count-prefixed list of
/// PresenceExtraInput messages. GetLength, Save and Load share that order, and each element is
/// handed to the Serializer message helpers, so the layout of PresenceExtraInput is nested inside
/// this one.
/// </summary>
public sealed class ReqSetPresenceExtraList : IMessage
{
	/// <summary>
	/// Identifier checked on load unless the sub-message flag is set; hides the inherited nMsgID.
	/// </summary>
	public new const int nMsgID = 158580858;

	#region Property

	/// <summary>
	/// Decides whether this message's own identifier is present; it says nothing about the
	/// identifiers of the list elements.
	/// </summary>
	private bool bSubMessageFlag;

    public int gameNo = 0;

	public ReqHeader header = new ReqHeader();
    /// <summary>
    /// Elements are written in list order after a count. Load replaces the contents with freshly
    /// created PresenceExtraInput objects.
    /// </summary>
    public List<PresenceExtraInput> presenceExtraInputList = new List<PresenceExtraInput>();

	#endregion //Property

	#region Constructor	

	public ReqSetPresenceExtraList()
	: base()
	{
		bSubMessageFlag = false;
	}

	#endregion //Constructor

	#region Method

	public override int GetID()
	{
		return nMsgID;
	}

	public override string GetName()
	{
        return "ReqSetPresenceExtraList";
	}

	public override int GetLength()
	{
		int length = 0;

		if(bSubMessageFlag == false)
		{
			length += Serializer.GetIntLength(ReqSetPresenceExtraList.nMsgID);
		}
		length += Serializer.GetMessageLength(this.header);
		length += Serializer.GetIntLength(this.gameNo); 
		// Four bytes for the count, matching BinaryWriter.Write(int) in Save. Each element's
		// contribution depends on its own two strings, so the total varies per entry.
		length += sizeof(int); //count, int
        foreach(PresenceExtraInput value in presenceExtraInputList)
        {
		    length += Serializer.GetMessageLength(value); 
        }

		return length;
	}

	public override void Save(BinaryWriter stream)
	{
		//write identifier
		if(bSubMessageFlag == false)
		{
        	stream.Write(IPAddress.HostToNetworkOrder(ReqSetPresenceExtraList.nMsgID));
		}
		Serializer.SaveMessage(stream, header); 
		Serializer.SaveInt(stream, gameNo);
        // Big-endian count that Load converts back before looping.
        stream.Write(IPAddress.HostToNetworkOrder(presenceExtraInputList.Count));
        foreach(PresenceExtraInput elem in presenceExtraInputList)
        {
		    Serializer.SaveMessage(stream, elem);
        }
	}

	public override void Load(BinaryReader stream)
	{
		//read and validate identifier
		if(bSubMessageFlag == false)
		{
			int msgId = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if( msgId != ReqSetPresenceExtraList.nMsgID)
			{	
				throw new XDR.XDRException( "ReqSetPresenceExtraList.Load() - Invalid message identifier");
			}
		}
		Serializer.LoadMessage(stream, this.header);
        gameNo = Serializer.LoadInt(stream);
        // Clearing first keeps elements from a previous Load on this object out of the result.
        presenceExtraInputList.Clear();
        // A zero or negative count reads no elements and leaves the list empty.
        int presenceExtraInputListCount = IPAddress.NetworkToHostOrder(stream.ReadInt32());
		for(int i = 0; i < presenceExtraInputListCount; i++)
        {
		    // A new object per element, so entries never share state, and none of them are objects
		    // the list held before this Load.
		    PresenceExtraInput presenceExtraInputList_ = new PresenceExtraInput();
		    Serializer.LoadMessage(stream, presenceExtraInputList_);
            presenceExtraInputList.Add(presenceExtraInputList_);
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

	#endregion //Method
}
}
