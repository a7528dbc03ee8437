/*
 * Holds an auth-ticket reply with the header and member number, profile strings, age, and a
 * realnameYN string. It also carries the OAuth provider, ID and access token, and photo and
 * thumbnail URLs. The message converts to and from a binary stream in one fixed order, header
 * first and thumbnailURL last. That sequence is preceded by a 4-byte big-endian message ID unless
 * the sub-message flag is set. GetLength predicts the byte count Save produces and Load consumes
 * the same sequence, so the three methods must stay in lockstep.
 */
using System;

namespace norveto{
public sealed class AnsCheckAuthTicket3 : XDR.IMessage
{//==========================================
	////MessageID
	public const int nMsgID = 0x04effe0a;

	////Fields
public long memberNo;
public string nickname;
public string hId;
public long hNo;
public string birthdate;
public string gender;
public int age;
public string realnameYN;
public string oauthProvider;
public string oauthId;
public string oauthAccessToken;
public string photoURL;
public string thumbnailURL;
/// <summary>
/// Created with the object, so a new message has a header to encode and Load has one to fill.
/// </summary>
public AnsHeader header = new AnsHeader();

	////Constructor
public AnsCheckAuthTicket3()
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
	return "AnsCheckAuthTicket3";
}

	////GetLength
public override int GetLength()
{
	// Starts at zero and adds each field's encoded size in Save's order; every string is measured
	// in UTF-8.
	int nLength = 0;

	if ( !bSubMessageFlag )
	{
		nLength += XDR.Translator.Serializer.GetIntLength( nMsgID );
	}

	nLength += XDR.Translator.Serializer.GetMessageLength(  header );
	nLength += XDR.Translator.Serializer.GetLongLength( memberNo );
	nLength += XDR.Translator.Serializer.GetStringLength( nickname, "utf-8" );
	nLength += XDR.Translator.Serializer.GetStringLength( hId, "utf-8" );
	nLength += XDR.Translator.Serializer.GetLongLength( hNo );
	nLength += XDR.Translator.Serializer.GetStringLength( birthdate, "utf-8" );
	nLength += XDR.Translator.Serializer.GetStringLength( gender, "utf-8" );
	nLength += XDR.Translator.Serializer.GetIntLength( age );
	nLength += XDR.Translator.Serializer.GetStringLength( realnameYN, "utf-8" );
	nLength += XDR.Translator.Serializer.GetStringLength( oauthProvider, "utf-8" );
	nLength += XDR.Translator.Serializer.GetStringLength( oauthId, "utf-8" );
	nLength += XDR.Translator.Serializer.GetStringLength( oauthAccessToken, "utf-8" );
	nLength += XDR.Translator.Serializer.GetStringLength( photoURL, "utf-8" );
	nLength += XDR.Translator.Serializer.GetStringLength( thumbnailURL, "utf-8" );

	return nLength;
}

	////Save
public override void Save(System.IO.BinaryWriter stream)
{
	if ( !bSubMessageFlag )
	{
		stream.Write( System.Net.IPAddress.HostToNetworkOrder( nMsgID ) );
	}
	// Every field after the optional ID is written in the exact order Load reads it. Swapping hId
	// and hNo here alone, for example, would make Load read a string's bytes as a long.
	XDR.Translator.Serializer.SaveMessage( stream,  header );
	XDR.Translator.Serializer.SaveLong( stream, memberNo);
	XDR.Translator.Serializer.SaveString( stream, nickname, "utf-8" );
	XDR.Translator.Serializer.SaveString( stream, hId, "utf-8" );
	XDR.Translator.Serializer.SaveLong( stream, hNo);
	XDR.Translator.Serializer.SaveString( stream, birthdate, "utf-8" );
	XDR.Translator.Serializer.SaveString( stream, gender, "utf-8" );
	// age is the only int field in the body and sits between gender and realnameYN.
	XDR.Translator.Serializer.SaveInt( stream, age);
	XDR.Translator.Serializer.SaveString( stream, realnameYN, "utf-8" );
	XDR.Translator.Serializer.SaveString( stream, oauthProvider, "utf-8" );
	XDR.Translator.Serializer.SaveString( stream, oauthId, "utf-8" );
	XDR.Translator.Serializer.SaveString( stream, oauthAccessToken, "utf-8" );
	XDR.Translator.Serializer.SaveString( stream, photoURL, "utf-8" );
	XDR.Translator.Serializer.SaveString( stream, thumbnailURL, "utf-8" );
}

	////Load
public override void Load(System.IO.BinaryReader stream)
{
	if ( !bSubMessageFlag )
	{
		Int32 nMsgType = System.Net.IPAddress.NetworkToHostOrder( stream.ReadInt32() );

		// Any other ID makes Load throw before reading the body, leaving all fields as they were.
		if ( nMsgType != nMsgID )
		{
			throw new XDR.XDRException( "AnsCheckAuthTicket3.Load() - Invalid message identifier" );
		}
	}

	// The header is populated in place, so a reused message instance keeps its header object.
	XDR.Translator.Serializer.LoadMessage( stream,  header );
	memberNo = XDR.Translator.Serializer.LoadLong( stream);
	nickname = XDR.Translator.Serializer.LoadString( stream, "utf-8" );
	hId = XDR.Translator.Serializer.LoadString( stream, "utf-8" );
	hNo = XDR.Translator.Serializer.LoadLong( stream);
	birthdate = XDR.Translator.Serializer.LoadString( stream, "utf-8" );
	gender = XDR.Translator.Serializer.LoadString( stream, "utf-8" );
	age = XDR.Translator.Serializer.LoadInt( stream);
	realnameYN = XDR.Translator.Serializer.LoadString( stream, "utf-8" );
	oauthProvider = XDR.Translator.Serializer.LoadString( stream, "utf-8" );
	oauthId = XDR.Translator.Serializer.LoadString( stream, "utf-8" );
	oauthAccessToken = XDR.Translator.Serializer.LoadString( stream, "utf-8" );
	photoURL = XDR.Translator.Serializer.LoadString( stream, "utf-8" );
	thumbnailURL = XDR.Translator.Serializer.LoadString( stream, "utf-8" );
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
