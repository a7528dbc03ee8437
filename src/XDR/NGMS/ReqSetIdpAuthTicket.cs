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
/// Request message with a ReqHeader sub-message, a member number and three utf-8 strings.
/// GetLength, Save and Load process them in one fixed order, so any layout change must be applied
/// to all three.
/// </summary>
public sealed class ReqSetIdpAuthTicket : IMessage
{
	/// <summary>
	/// Leading identifier checked by Load unless the sub-message flag is set; hides the inherited
	/// nMsgID.
	/// </summary>
	public new const int nMsgID = 60248650;

	#region Property

	/// <summary>
	/// Shared switch that removes the four-byte identifier from length, output and input together.
	/// </summary>
	private bool bSubMessageFlag;

    public long memberNo = 0L;
    /// <summary>
    /// The strings are serialized as idpCode, idpId, idpAuthTicket, and Load assigns them in that
    /// same order.
    /// </summary>
    public string idpCode;
    public string idpId;
    public string idpAuthTicket;

	/// <summary>
	/// Present from construction and filled in place by Load.
	/// </summary>
	public ReqHeader header = new ReqHeader();

	#endregion //Property

	#region Constructor	

	public ReqSetIdpAuthTicket()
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
        return "ReqSetIdpAuthTicket";
	}

	/// <summary>
	/// The total equals the bytes Save writes; each string is measured in utf-8, matching the
	/// encoding Save uses.
	/// </summary>
	public override int GetLength()
	{
		int length = 0;

		if(bSubMessageFlag == false)
		{
			length += Serializer.GetIntLength(ReqSetIdpAuthTicket.nMsgID);
		}
		length += Serializer.GetMessageLength(this.header);
		length += Serializer.GetLongLength(this.memberNo); 
		length += Serializer.GetStringLength(this.idpCode, "utf-8"); 
		length += Serializer.GetStringLength(this.idpId, "utf-8"); 
		length += Serializer.GetStringLength(this.idpAuthTicket, "utf-8"); 

		return length;
	}

	public override void Save(BinaryWriter stream)
	{
		//write identifier
		if(bSubMessageFlag == false)
		{
        	// Converted to big-endian so the check in Load sees the same value on any host.
        	stream.Write(IPAddress.HostToNetworkOrder(ReqSetIdpAuthTicket.nMsgID));
		}
		Serializer.SaveMessage(stream, header); 
		Serializer.SaveLong(stream, memberNo);
		Serializer.SaveString(stream, idpCode, "utf-8");
		Serializer.SaveString(stream, idpId, "utf-8");
		Serializer.SaveString(stream, idpAuthTicket, "utf-8");
	}

	public override void Load(BinaryReader stream)
	{
		//read and validate identifier
		if(bSubMessageFlag == false)
		{
			int msgId = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if( msgId != ReqSetIdpAuthTicket.nMsgID)
			{	
				// Thrown before the header is touched, so a rejected stream leaves all fields
				// unchanged.
				throw new XDR.XDRException( "ReqSetIdpAuthTicket.Load() - Invalid message identifier");
			}
		}
		// The header comes first, followed by memberNo and the three strings, mirroring Save.
		Serializer.LoadMessage(stream, this.header);
        memberNo = Serializer.LoadLong(stream);
        idpCode = Serializer.LoadString(stream, "utf-8");
        idpId = Serializer.LoadString(stream, "utf-8");
        idpAuthTicket = Serializer.LoadString(stream, "utf-8");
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
