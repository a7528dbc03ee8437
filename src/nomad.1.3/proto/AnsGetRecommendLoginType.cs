/*
 * Carries a reply with the shared header, sessionID, serverTime, loginTypeRecommendedByServer,
 * lastLoggedInIDPCode, lastLoggedInIDPUserID, defaultNickname and returnMessage. It is serialized
 * as an optional 4-byte message ID, the header, two longs, two ints and three UTF-8 strings, in
 * that order. GetLength, Save and Load list the fields identically. The sub-message flag toggles
 * only the leading ID.
 */
using System;

namespace norveto{
public sealed class AnsGetRecommendLoginType : XDR.IMessage
{//==========================================
	////MessageID
	public const int nMsgID = 0x08bb02ca;

	////Fields
public long sessionID;
public long serverTime;
/// <summary>
/// loginTypeRecommendedByServer and lastLoggedInIDPCode travel as plain ints; this class attaches
/// no meaning to their values.
/// </summary>
public int loginTypeRecommendedByServer;
public int lastLoggedInIDPCode;
public string lastLoggedInIDPUserID;
public string defaultNickname;
public string returnMessage;
public AnsHeader header = new AnsHeader();

	////Constructor
public AnsGetRecommendLoginType()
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
	return "AnsGetRecommendLoginType";
}

	////GetLength
public override int GetLength()
{
	// The total builds up as follows. When the flag is false, the ID's int length is added first.
	// Next comes the header's size via GetMessageLength, then each field in the order Save writes
	// them.
	int nLength = 0;

	if ( !bSubMessageFlag )
	{
		nLength += XDR.Translator.Serializer.GetIntLength( nMsgID );
	}

	nLength += XDR.Translator.Serializer.GetMessageLength(  header );
	nLength += XDR.Translator.Serializer.GetLongLength( sessionID );
	nLength += XDR.Translator.Serializer.GetLongLength( serverTime );
	nLength += XDR.Translator.Serializer.GetIntLength( loginTypeRecommendedByServer );
	nLength += XDR.Translator.Serializer.GetIntLength( lastLoggedInIDPCode );
	nLength += XDR.Translator.Serializer.GetStringLength( lastLoggedInIDPUserID, "utf-8" );
	nLength += XDR.Translator.Serializer.GetStringLength( defaultNickname, "utf-8" );
	nLength += XDR.Translator.Serializer.GetStringLength( returnMessage, "utf-8" );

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
	// sessionID and serverTime are both longs written back to back. Exchanging them here without
	// doing the same in Load would silently swap their values, since nothing on the wire marks
	// which is which.
	XDR.Translator.Serializer.SaveLong( stream, sessionID);
	XDR.Translator.Serializer.SaveLong( stream, serverTime);
	XDR.Translator.Serializer.SaveInt( stream, loginTypeRecommendedByServer);
	XDR.Translator.Serializer.SaveInt( stream, lastLoggedInIDPCode);
	XDR.Translator.Serializer.SaveString( stream, lastLoggedInIDPUserID, "utf-8" );
	XDR.Translator.Serializer.SaveString( stream, defaultNickname, "utf-8" );
	XDR.Translator.Serializer.SaveString( stream, returnMessage, "utf-8" );
}

	////Load
public override void Load(System.IO.BinaryReader stream)
{
	if ( !bSubMessageFlag )
	{
		Int32 nMsgType = System.Net.IPAddress.NetworkToHostOrder( stream.ReadInt32() );

		if ( nMsgType != nMsgID )
		{
			throw new XDR.XDRException( "AnsGetRecommendLoginType.Load() - Invalid message identifier" );
		}
	}

	XDR.Translator.Serializer.LoadMessage( stream,  header );
	sessionID = XDR.Translator.Serializer.LoadLong( stream);
	serverTime = XDR.Translator.Serializer.LoadLong( stream);
	loginTypeRecommendedByServer = XDR.Translator.Serializer.LoadInt( stream);
	lastLoggedInIDPCode = XDR.Translator.Serializer.LoadInt( stream);
	lastLoggedInIDPUserID = XDR.Translator.Serializer.LoadString( stream, "utf-8" );
	defaultNickname = XDR.Translator.Serializer.LoadString( stream, "utf-8" );
	returnMessage = XDR.Translator.Serializer.LoadString( stream, "utf-8" );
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
