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
/// Wire message for one member's extra presence entry. ReqSetPresenceExtraList also serializes it
/// as a list element, so its field order is part of that message's layout too.
/// </summary>
public sealed class PresenceExtraInput : IMessage
{
	/// <summary>
	/// Identifier written ahead of the fields when the sub-message flag is off. It hides the
	/// inherited nMsgID, and Load rejects any stream whose leading int differs from it.
	/// </summary>
	public new const int nMsgID = 139670298;

	#region Property

	/// <summary>
	/// When true, GetLength, Save and Load all skip the identifier, so writer and reader must agree
	/// on this flag or every following field is misaligned by four bytes.
	/// </summary>
	private bool bSubMessageFlag;

    public long memberNo = 0L;
    public int settingOption = 0;
    public string extraLogic;
    public string extraDisplay;

	#endregion //Property

	#region Constructor	

	public PresenceExtraInput()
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
        return "PresenceExtraInput";
	}

	/// <summary>
	/// Must add up exactly what Save writes, field by field; the identifier is counted only when it
	/// is actually written.
	/// </summary>
	public override int GetLength()
	{
		int length = 0;

		if(bSubMessageFlag == false)
		{
			length += Serializer.GetIntLength(PresenceExtraInput.nMsgID);
		}
		length += Serializer.GetLongLength(this.memberNo); 
		length += Serializer.GetIntLength(this.settingOption); 
		length += Serializer.GetStringLength(this.extraLogic, "utf-8"); 
		length += Serializer.GetStringLength(this.extraDisplay, "utf-8"); 

		return length;
	}

	/// <summary>
	/// The order memberNo, settingOption, extraLogic, extraDisplay is the wire order; Load reads in
	/// the same sequence and has no other way to tell the fields apart.
	/// </summary>
	public override void Save(BinaryWriter stream)
	{
		//write identifier
		if(bSubMessageFlag == false)
		{
        	// HostToNetworkOrder makes the identifier big-endian on any machine, matching the
        	// NetworkToHostOrder in Load.
        	stream.Write(IPAddress.HostToNetworkOrder(PresenceExtraInput.nMsgID));
		}
		Serializer.SaveLong(stream, memberNo);
		Serializer.SaveInt(stream, settingOption);
		Serializer.SaveString(stream, extraLogic, "utf-8");
		Serializer.SaveString(stream, extraDisplay, "utf-8");
	}

	public override void Load(BinaryReader stream)
	{
		//read and validate identifier
		if(bSubMessageFlag == false)
		{
			// On a mismatch the exception fires before any field is assigned, so the object keeps
			// its previous values.
			int msgId = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if( msgId != PresenceExtraInput.nMsgID)
			{	
				throw new XDR.XDRException( "PresenceExtraInput.Load() - Invalid message identifier");
			}
		}
        memberNo = Serializer.LoadLong(stream);
        settingOption = Serializer.LoadInt(stream);
        extraLogic = Serializer.LoadString(stream, "utf-8");
        extraDisplay = Serializer.LoadString(stream, "utf-8");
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
