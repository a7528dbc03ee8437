// system
using System.IO;
using System.Net;

// platform
using XDR;
using XDR.BaseTypes;
using XDR.BaseTypes.Extension;
using XDR.Translator;

namespace norveto
{
/// <summary>
/// Request message holding a ReqHeader sub-message, a member number and an int certificationNo,
/// written and read in that order by every serialization method.
/// </summary>
public sealed class ReqSetPhoneNo : IMessage
{
	/// <summary>
	/// Identifier written ahead of the header when the message stands alone; hides the inherited
	/// nMsgID.
	/// </summary>
	public new const int nMsgID = 19813322;

	#region Property

	/// <summary>
	/// When set, the message is nested and carries no identifier; length, output and input all
	/// respect it.
	/// </summary>
	private bool bSubMessageFlag;

    public long memberNo = 0L;
    /// <summary>
    /// Sent as an int after memberNo; Load reads it last.
    /// </summary>
    public int certificationNo = 0;

	/// <summary>
	/// Allocated with the message; Load overwrites its contents in place.
	/// </summary>
	public ReqHeader header = new ReqHeader();

	#endregion //Property

	#region Constructor	

	public ReqSetPhoneNo()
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
        return "ReqSetPhoneNo";
	}

	/// <summary>
	/// Identifier if present, then header, long and int, the same items in the same order as Save.
	/// </summary>
	public override int GetLength()
	{
		int length = 0;

		if(bSubMessageFlag == false)
		{
			length += Serializer.GetIntLength(ReqSetPhoneNo.nMsgID);
		}
		length += Serializer.GetMessageLength(this.header);
		length += Serializer.GetLongLength(this.memberNo); 
		length += Serializer.GetIntLength(this.certificationNo); 

		return length;
	}

	public override void Save(BinaryWriter stream)
	{
		//write identifier
		if(bSubMessageFlag == false)
		{
        	// Big-endian identifier, matched by NetworkToHostOrder in Load.
        	stream.Write(IPAddress.HostToNetworkOrder(ReqSetPhoneNo.nMsgID));
		}
		Serializer.SaveMessage(stream, header); 
		Serializer.SaveLong(stream, memberNo);
		Serializer.SaveInt(stream, certificationNo);
	}

	public override void Load(BinaryReader stream)
	{
		//read and validate identifier
		if(bSubMessageFlag == false)
		{
			int msgId = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if( msgId != ReqSetPhoneNo.nMsgID)
			{	
				// Thrown before any field changes, so earlier values survive a rejected stream.
				throw new XDR.XDRException( "ReqSetPhoneNo.Load() - Invalid message identifier");
			}
		}
		Serializer.LoadMessage(stream, this.header);
        memberNo = Serializer.LoadLong(stream);
        certificationNo = Serializer.LoadInt(stream);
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
