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
/// Request message carrying a ReqHeader sub-message, a member number and one boolean, written and
/// read in that order by every serialization method.
/// </summary>
public sealed class ReqSetAllowedPhoneBook : IMessage
{
	/// <summary>
	/// Identifier placed first on the wire unless the sub-message flag is set; hides the inherited
	/// nMsgID.
	/// </summary>
	public new const int nMsgID = 49754986;

	#region Property

	/// <summary>
	/// Set when this message is nested, removing the four identifier bytes from length, output and
	/// input alike.
	/// </summary>
	private bool bSubMessageFlag;

    public long memberNo = 0L;
    /// <summary>
    /// Travels last, after memberNo, so Load reads it only after the header and member number.
    /// </summary>
    public bool allow = false;

	/// <summary>
	/// Created with the object and filled in place by Load.
	/// </summary>
	public ReqHeader header = new ReqHeader();

	#endregion //Property

	#region Constructor	

	public ReqSetAllowedPhoneBook()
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
        return "ReqSetAllowedPhoneBook";
	}

	/// <summary>
	/// Adds the identifier, the header, the long and the boolean, the same items Save writes.
	/// </summary>
	public override int GetLength()
	{
		int length = 0;

		if(bSubMessageFlag == false)
		{
			length += Serializer.GetIntLength(ReqSetAllowedPhoneBook.nMsgID);
		}
		length += Serializer.GetMessageLength(this.header);
		length += Serializer.GetLongLength(this.memberNo); 
		length += Serializer.GetBooleanLength(this.allow); 

		return length;
	}

	public override void Save(BinaryWriter stream)
	{
		//write identifier
		if(bSubMessageFlag == false)
		{
        	// Big-endian identifier, matched by NetworkToHostOrder in Load.
        	stream.Write(IPAddress.HostToNetworkOrder(ReqSetAllowedPhoneBook.nMsgID));
		}
		Serializer.SaveMessage(stream, header); 
		Serializer.SaveLong(stream, memberNo);
		Serializer.SaveBoolean(stream, allow);
	}

	public override void Load(BinaryReader stream)
	{
		//read and validate identifier
		if(bSubMessageFlag == false)
		{
			int msgId = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if( msgId != ReqSetAllowedPhoneBook.nMsgID)
			{	
				// Raised before any field changes, leaving the object's previous state intact.
				throw new XDR.XDRException( "ReqSetAllowedPhoneBook.Load() - Invalid message identifier");
			}
		}
		Serializer.LoadMessage(stream, this.header);
        memberNo = Serializer.LoadLong(stream);
        allow = Serializer.LoadBoolean(stream);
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
