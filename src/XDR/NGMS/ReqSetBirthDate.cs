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
/// Request message with a ReqHeader sub-message, a member number and a birthDate string, serialized
/// in that order by Save, Load and GetLength.
/// </summary>
public sealed class ReqSetBirthDate : IMessage
{
	/// <summary>
	/// Identifier written first and checked on load unless the message is embedded; hides the
	/// inherited nMsgID.
	/// </summary>
	public new const int nMsgID = 16726138;

	#region Property

	/// <summary>
	/// Controls whether the four-byte identifier is present; all three serialization methods test
	/// it the same way.
	/// </summary>
	private bool bSubMessageFlag;

    public long memberNo = 0L;
    /// <summary>
    /// Written with the utf-8 encoding, and Load decodes it with the same encoding, so the two
    /// sides must not diverge.
    /// </summary>
    public string birthDate;

	/// <summary>
	/// Never null after construction; Load writes into this instance.
	/// </summary>
	public ReqHeader header = new ReqHeader();

	#endregion //Property

	#region Constructor	

	public ReqSetBirthDate()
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
        return "ReqSetBirthDate";
	}

	/// <summary>
	/// Tracks Save: optional identifier, header, long, then the utf-8 string length.
	/// </summary>
	public override int GetLength()
	{
		int length = 0;

		if(bSubMessageFlag == false)
		{
			length += Serializer.GetIntLength(ReqSetBirthDate.nMsgID);
		}
		length += Serializer.GetMessageLength(this.header);
		length += Serializer.GetLongLength(this.memberNo); 
		length += Serializer.GetStringLength(this.birthDate, "utf-8"); 

		return length;
	}

	public override void Save(BinaryWriter stream)
	{
		//write identifier
		if(bSubMessageFlag == false)
		{
        	// Converted to big-endian so Load's NetworkToHostOrder restores the same value.
        	stream.Write(IPAddress.HostToNetworkOrder(ReqSetBirthDate.nMsgID));
		}
		Serializer.SaveMessage(stream, header); 
		Serializer.SaveLong(stream, memberNo);
		Serializer.SaveString(stream, birthDate, "utf-8");
	}

	public override void Load(BinaryReader stream)
	{
		//read and validate identifier
		if(bSubMessageFlag == false)
		{
			int msgId = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if( msgId != ReqSetBirthDate.nMsgID)
			{	
				// Thrown before the header or fields are read, so the fields are left as they
				// were.
				throw new XDR.XDRException( "ReqSetBirthDate.Load() - Invalid message identifier");
			}
		}
		Serializer.LoadMessage(stream, this.header);
        memberNo = Serializer.LoadLong(stream);
        birthDate = Serializer.LoadString(stream, "utf-8");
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
