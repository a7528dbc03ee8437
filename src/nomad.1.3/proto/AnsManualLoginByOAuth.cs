/*
 * Carries the reply to an OAuth manual login: the header, two nested messages holding member data
 * and encryption data, then extra, returnMessage, firstLogin and itemDeliveryInfo. Nested messages
 * are sized, written and read through GetMessageLength, SaveMessage and LoadMessage, which hand
 * the work to their own methods. Save and Load use one fixed order: header, memberData,
 * encryptData, then the plain fields. That order differs from the order the fields are declared
 * in.
 */
using System;

namespace norveto{
public sealed class AnsManualLoginByOAuth : XDR.IMessage
{//==========================================
	////MessageID
	public const int nMsgID = 0x00903f1a;

	////Fields
public string extra;
public string returnMessage;
public bool firstLogin;
/// <summary>
/// Both nested messages are created with the parent, so Load can fill them in place.
/// </summary>
public LoginAnsMemberData memberData = new LoginAnsMemberData();
public LoginAnsEncryptData encryptData = new LoginAnsEncryptData();
public string itemDeliveryInfo;
public AnsHeader header = new AnsHeader();

	////Constructor
public AnsManualLoginByOAuth()
{
	bSubMessageFlag = false;
}

	////Methods
	////GetID
public override int GetID()
{
	return nMsgID;
}

	////GetName
public override string GetName()
{
	return "AnsManualLoginByOAuth";
}

	////GetLength
public override int GetLength()
{
	int nLength = 0;

	if ( !bSubMessageFlag )
	{
		nLength += XDR.Translator.Serializer.GetIntLength( nMsgID );
	}

	// Adds the same parts Save writes. Because it only sums sizes, its order need not match Save,
	// but every field must appear exactly once.
	nLength += XDR.Translator.Serializer.GetMessageLength(  header );
	nLength += XDR.Translator.Serializer.GetMessageLength(  memberData );
	nLength += XDR.Translator.Serializer.GetMessageLength(  encryptData );
	nLength += XDR.Translator.Serializer.GetStringLength( extra, "utf-8" );
	nLength += XDR.Translator.Serializer.GetStringLength( returnMessage, "utf-8" );
	nLength += XDR.Translator.Serializer.GetBooleanLength( firstLogin );
	nLength += XDR.Translator.Serializer.GetStringLength( itemDeliveryInfo, "utf-8" );

	return nLength;
}

	////Save
public override void Save(System.IO.BinaryWriter stream)
{
	if ( !bSubMessageFlag )
	{
		stream.Write( System.Net.IPAddress.HostToNetworkOrder( nMsgID ) );
	}
	XDR.Translator.Serializer.SaveMessage( stream,  header );
	// memberData must precede encryptData both here and in Load. The nested messages sit back to
	// back on the wire, so a swap would parse each with the other's layout.
	XDR.Translator.Serializer.SaveMessage( stream,  memberData );
	XDR.Translator.Serializer.SaveMessage( stream,  encryptData );
	XDR.Translator.Serializer.SaveString( stream, extra, "utf-8" );
	XDR.Translator.Serializer.SaveString( stream, returnMessage, "utf-8" );
	XDR.Translator.Serializer.SaveBoolean( stream, firstLogin);
	XDR.Translator.Serializer.SaveString( stream, itemDeliveryInfo, "utf-8" );
}

	////Load
public override void Load(System.IO.BinaryReader stream)
{
	if ( !bSubMessageFlag )
	{
		Int32 nMsgType = System.Net.IPAddress.NetworkToHostOrder( stream.ReadInt32() );

		if ( nMsgType != nMsgID )
		{
			throw new XDR.XDRException( "AnsManualLoginByOAuth.Load() - Invalid message identifier" );
		}
	}

	XDR.Translator.Serializer.LoadMessage( stream,  header );
	XDR.Translator.Serializer.LoadMessage( stream,  memberData );
	XDR.Translator.Serializer.LoadMessage( stream,  encryptData );
	extra = XDR.Translator.Serializer.LoadString( stream, "utf-8" );
	returnMessage = XDR.Translator.Serializer.LoadString( stream, "utf-8" );
	firstLogin = XDR.Translator.Serializer.LoadBoolean( stream);
	itemDeliveryInfo = XDR.Translator.Serializer.LoadString( stream, "utf-8" );
}

	////SetSubMessageFlag
public override void SetSubMessageFlag(bool bSubMessageFlag)
{
	this.bSubMessageFlag = bSubMessageFlag;
}

	////GetSubMessageFlag
public override bool GetSubMessageFlag()
{
	return bSubMessageFlag;
}

	////Variables
private bool bSubMessageFlag;
};
};
