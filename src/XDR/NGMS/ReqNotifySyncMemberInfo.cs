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
/// Request message holding a ReqHeader sub-message and a single member number. Save, Load and
/// GetLength all use that order, with the identifier in front unless the message is embedded.
/// </summary>
public sealed class ReqNotifySyncMemberInfo : IMessage
{
	/// <summary>
	/// Identifier that Load compares against the first big-endian int of the stream; hides the
	/// inherited nMsgID.
	/// </summary>
	public new const int nMsgID = 220803834;

	#region Property

	/// <summary>
	/// Turns off the identifier in length, output and input together so the message can sit inside
	/// another.
	/// </summary>
	private bool bSubMessageFlag;

    public long memberNo = 0L;

	/// <summary>
	/// Allocated up front so serialization always has a header; Load overwrites its contents in
	/// place.
	/// </summary>
	public ReqHeader header = new ReqHeader();

	#endregion //Property

	#region Constructor	

	public ReqNotifySyncMemberInfo()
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
        return "ReqNotifySyncMemberInfo";
	}

	/// <summary>
	/// The header is measured before memberNo to match the order Save writes them.
	/// </summary>
	public override int GetLength()
	{
		int length = 0;

		if(bSubMessageFlag == false)
		{
			length += Serializer.GetIntLength(ReqNotifySyncMemberInfo.nMsgID);
		}
		length += Serializer.GetMessageLength(this.header);
		length += Serializer.GetLongLength(this.memberNo); 

		return length;
	}

	public override void Save(BinaryWriter stream)
	{
		//write identifier
		if(bSubMessageFlag == false)
		{
        	// HostToNetworkOrder yields the big-endian form that Load converts back before
        	// validating.
        	stream.Write(IPAddress.HostToNetworkOrder(ReqNotifySyncMemberInfo.nMsgID));
		}
		Serializer.SaveMessage(stream, header); 
		Serializer.SaveLong(stream, memberNo);
	}

	public override void Load(BinaryReader stream)
	{
		//read and validate identifier
		if(bSubMessageFlag == false)
		{
			int msgId = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if( msgId != ReqNotifySyncMemberInfo.nMsgID)
			{	
				// Thrown before the header is read, so the header and memberNo keep their old
				// values.
				throw new XDR.XDRException( "ReqNotifySyncMemberInfo.Load() - Invalid message identifier");
			}
		}
		Serializer.LoadMessage(stream, this.header);
        memberNo = Serializer.LoadLong(stream);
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
