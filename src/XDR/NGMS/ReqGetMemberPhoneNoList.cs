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
/// Request message holding a ReqHeader sub-message and a count-prefixed list of member numbers.
/// Save, Load and GetLength share the layout: optional identifier, header, four-byte count, then
/// one long per entry.
/// </summary>
public sealed class ReqGetMemberPhoneNoList : IMessage
{
	/// <summary>
	/// Identifier expected at the start of the stream unless the sub-message flag is set; hides the
	/// inherited nMsgID.
	/// </summary>
	public new const int nMsgID = 140995290;

	#region Property

	/// <summary>
	/// When true, the identifier is left out of GetLength, Save and Load alike.
	/// </summary>
	private bool bSubMessageFlag;

	public ReqHeader header = new ReqHeader();
    /// <summary>
    /// Serialized as a count followed by its entries in list order; duplicates are written as they
    /// are, and Load refills this same list instance.
    /// </summary>
    public List<long> memberNoList = new List<long>();

	#endregion //Property

	#region Constructor	

	public ReqGetMemberPhoneNoList()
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
        return "ReqGetMemberPhoneNoList";
	}

	public override int GetLength()
	{
		int length = 0;

		if(bSubMessageFlag == false)
		{
			length += Serializer.GetIntLength(ReqGetMemberPhoneNoList.nMsgID);
		}
		length += Serializer.GetMessageLength(this.header);
		// The count prefix is written by BinaryWriter.Write(int), which always emits four bytes,
		// so sizeof(int) matches Save. With three entries, the body is the header length plus 4
		// plus three long lengths.
		length += sizeof(int); //count, int
        foreach(long value in memberNoList)
        {
		    length += Serializer.GetLongLength(value); 
        }

		return length;
	}

	public override void Save(BinaryWriter stream)
	{
		//write identifier
		if(bSubMessageFlag == false)
		{
        	stream.Write(IPAddress.HostToNetworkOrder(ReqGetMemberPhoneNoList.nMsgID));
		}
		Serializer.SaveMessage(stream, header); 
        // The count is converted to big-endian like the identifier, and Load reverses it with
        // NetworkToHostOrder.
        stream.Write(IPAddress.HostToNetworkOrder(memberNoList.Count));
        foreach(long elem in memberNoList)
        {
		    Serializer.SaveLong(stream, elem);
        }
	}

	public override void Load(BinaryReader stream)
	{
		//read and validate identifier
		if(bSubMessageFlag == false)
		{
			int msgId = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if( msgId != ReqGetMemberPhoneNoList.nMsgID)
			{	
				throw new XDR.XDRException( "ReqGetMemberPhoneNoList.Load() - Invalid message identifier");
			}
		}
		Serializer.LoadMessage(stream, this.header);
        // Clearing first prevents entries from an earlier Load on the same object from surviving
        // into the result.
        memberNoList.Clear();
        // A zero or negative count leaves the list empty, because the loop condition fails on its
        // first test.
        int memberNoListCount = IPAddress.NetworkToHostOrder(stream.ReadInt32());
		for(int i = 0; i < memberNoListCount; i++)
        {
    		long memberNoList_ = Serializer.LoadLong(stream);
            memberNoList.Add(memberNoList_);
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
