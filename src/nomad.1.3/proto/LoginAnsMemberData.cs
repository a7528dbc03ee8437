/*
 * Holds the member part of a login reply and has no header. Its fields are the member number,
 * birth, the OAuth provider, user ID and nickname, photo and thumbnail URLs, a string-to-string
 * additionalData map, idType and token. Fields go on the wire in declaration order after an
 * optional 4-byte message ID. The map is written as a 4-byte big-endian entry count followed by
 * key and value strings in pairs. GetLength, Save and Load follow this sequence together, so any
 * field change must touch all three.
 */
using System;

namespace norveto{
public sealed class LoginAnsMemberData : XDR.IMessage
{//==========================================
	////MessageID
	public const int nMsgID = 0x0908fcfa;

	////Fields
public long memberNo;
public string birth;
public string oAuthProvider;
public string oAuthUserID;
public string oAuthUserNickName;
public string photoURL;
public string thumbnailURL;
/// <summary>
/// Created with the object, so Load can clear and refill it in place.
/// </summary>
public System.Collections.Generic.Dictionary<string, string> additionalData = new System.Collections.Generic.Dictionary<string, string>();
public string idType;
public string token;

	////Constructor
public LoginAnsMemberData()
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
	return "LoginAnsMemberData";
}

	////GetLength
public override int GetLength()
{
	int nLength = 0;

	if ( !bSubMessageFlag )
	{
		nLength += XDR.Translator.Serializer.GetIntLength( nMsgID );
	}

	nLength += XDR.Translator.Serializer.GetLongLength( memberNo );
	nLength += XDR.Translator.Serializer.GetStringLength( birth, "utf-8" );
	nLength += XDR.Translator.Serializer.GetStringLength( oAuthProvider, "utf-8" );
	nLength += XDR.Translator.Serializer.GetStringLength( oAuthUserID, "utf-8" );
	nLength += XDR.Translator.Serializer.GetStringLength( oAuthUserNickName, "utf-8" );
	nLength += XDR.Translator.Serializer.GetStringLength( photoURL, "utf-8" );
	nLength += XDR.Translator.Serializer.GetStringLength( thumbnailURL, "utf-8" );

	// Four bytes go to the entry count, then the UTF-8 size of each key and each value. For
	// example, two entries add 4 plus four string lengths.
	nLength += 4;
	foreach( var iterator in additionalData )
	{
		nLength += XDR.Translator.Serializer.GetStringLength( iterator.Key, "utf-8" );
	nLength += XDR.Translator.Serializer.GetStringLength( iterator.Value, "utf-8" );
	}

	nLength += XDR.Translator.Serializer.GetStringLength( idType, "utf-8" );
	nLength += XDR.Translator.Serializer.GetStringLength( token, "utf-8" );

	return nLength;
}

	////Save
public override void Save(System.IO.BinaryWriter stream)
{
	if ( !bSubMessageFlag )
	{
		stream.Write( System.Net.IPAddress.HostToNetworkOrder( nMsgID ) );
	}
	XDR.Translator.Serializer.SaveLong( stream, memberNo);
	XDR.Translator.Serializer.SaveString( stream, birth, "utf-8" );
	XDR.Translator.Serializer.SaveString( stream, oAuthProvider, "utf-8" );
	XDR.Translator.Serializer.SaveString( stream, oAuthUserID, "utf-8" );
	XDR.Translator.Serializer.SaveString( stream, oAuthUserNickName, "utf-8" );
	XDR.Translator.Serializer.SaveString( stream, photoURL, "utf-8" );
	XDR.Translator.Serializer.SaveString( stream, thumbnailURL, "utf-8" );
	// Entries are written in the dictionary's enumeration order, which Dictionary does not
	// promise. Load does not depend on that order because it rebuilds the map by key.
	stream.Write( System.Net.IPAddress.HostToNetworkOrder( additionalData.Count) );
	foreach( var iterator in additionalData )
	{
		XDR.Translator.Serializer.SaveString( stream, iterator.Key, "utf-8" );
	XDR.Translator.Serializer.SaveString( stream, iterator.Value, "utf-8" );
	}
	XDR.Translator.Serializer.SaveString( stream, idType, "utf-8" );
	XDR.Translator.Serializer.SaveString( stream, token, "utf-8" );
}

	////Load
public override void Load(System.IO.BinaryReader stream)
{
	if ( !bSubMessageFlag )
	{
		Int32 nMsgType = System.Net.IPAddress.NetworkToHostOrder( stream.ReadInt32() );

		if ( nMsgType != nMsgID )
		{
			throw new XDR.XDRException( "LoginAnsMemberData.Load() - Invalid message identifier" );
		}
	}

	memberNo = XDR.Translator.Serializer.LoadLong( stream);
	birth = XDR.Translator.Serializer.LoadString( stream, "utf-8" );
	oAuthProvider = XDR.Translator.Serializer.LoadString( stream, "utf-8" );
	oAuthUserID = XDR.Translator.Serializer.LoadString( stream, "utf-8" );
	oAuthUserNickName = XDR.Translator.Serializer.LoadString( stream, "utf-8" );
	photoURL = XDR.Translator.Serializer.LoadString( stream, "utf-8" );
	thumbnailURL = XDR.Translator.Serializer.LoadString( stream, "utf-8" );

	// Clearing first means a reused instance ends up with exactly the entries from this stream.
	additionalData.Clear();
	int countOfadditionalData = System.Net.IPAddress.NetworkToHostOrder( stream.ReadInt32() );
	for( int loopCountForadditionalData=0; loopCountForadditionalData<countOfadditionalData; ++loopCountForadditionalData)
	{
	string keyOfadditionalData = XDR.Translator.Serializer.LoadString( stream, "utf-8" );
	string valueOfadditionalData = XDR.Translator.Serializer.LoadString( stream, "utf-8" );
	// Dictionary.Add throws ArgumentException if the stream repeats a key, which aborts Load with
	// the remaining fields unread.
	additionalData.Add(keyOfadditionalData, valueOfadditionalData);
	}

	// idType and token come after the map, so a wrong entry count would make them read from the
	// middle of the map data.
	idType = XDR.Translator.Serializer.LoadString( stream, "utf-8" );
	token = XDR.Translator.Serializer.LoadString( stream, "utf-8" );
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
