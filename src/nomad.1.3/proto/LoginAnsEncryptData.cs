/*
 * Holds the encryption data of a login reply and has no header: aesKey and aesIv as lists of
 * signed bytes, then sessionID and copyPreventionTag. Each list goes on the wire as a 4-byte
 * big-endian count followed by one SaveSByte per element, and the long and the int come after the
 * lists. GetLength mirrors that layout with a literal 4 for each count prefix, so it must change
 * if the prefix width does.
 */
using System;

namespace norveto{
public sealed class LoginAnsEncryptData : XDR.IMessage
{//==========================================
	////MessageID
	public const int nMsgID = 0x01d4543a;

	////Fields
public System.Collections.Generic.List<sbyte> aesKey = new System.Collections.Generic.List<sbyte>();
public System.Collections.Generic.List<sbyte> aesIv = new System.Collections.Generic.List<sbyte>();
public long sessionID;
public int copyPreventionTag;

	////Constructor
public LoginAnsEncryptData()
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
	return "LoginAnsEncryptData";
}

	////GetLength
public override int GetLength()
{
	int nLength = 0;

	if ( !bSubMessageFlag )
	{
		nLength += XDR.Translator.Serializer.GetIntLength( nMsgID );
	}

	// The literal 4 matches the count Save writes with BinaryWriter.Write(int). For a 16-entry
	// aesKey, this list adds 4 plus sixteen times GetSByteLength.
	nLength += 4;
	foreach( var iterator in aesKey )
	{
		nLength += XDR.Translator.Serializer.GetSByteLength( iterator);
	}

	nLength += 4;
	foreach( var iterator in aesIv )
	{
		nLength += XDR.Translator.Serializer.GetSByteLength( iterator);
	}

	nLength += XDR.Translator.Serializer.GetLongLength( sessionID );
	nLength += XDR.Translator.Serializer.GetIntLength( copyPreventionTag );

	return nLength;
}

	////Save
public override void Save(System.IO.BinaryWriter stream)
{
	if ( !bSubMessageFlag )
	{
		stream.Write( System.Net.IPAddress.HostToNetworkOrder( nMsgID ) );
	}
	// The count goes out big-endian via HostToNetworkOrder, and Load reverses it with
	// NetworkToHostOrder, so both sides agree regardless of the host's byte order.
	stream.Write( System.Net.IPAddress.HostToNetworkOrder( aesKey.Count) );
	foreach( var iterator in aesKey )
	{
		XDR.Translator.Serializer.SaveSByte( stream, iterator);
	}
	stream.Write( System.Net.IPAddress.HostToNetworkOrder( aesIv.Count) );
	foreach( var iterator in aesIv )
	{
		XDR.Translator.Serializer.SaveSByte( stream, iterator);
	}
	XDR.Translator.Serializer.SaveLong( stream, sessionID);
	XDR.Translator.Serializer.SaveInt( stream, copyPreventionTag);
}

	////Load
public override void Load(System.IO.BinaryReader stream)
{
	if ( !bSubMessageFlag )
	{
		Int32 nMsgType = System.Net.IPAddress.NetworkToHostOrder( stream.ReadInt32() );

		if ( nMsgType != nMsgID )
		{
			throw new XDR.XDRException( "LoginAnsEncryptData.Load() - Invalid message identifier" );
		}
	}

	// Clearing first keeps a reused instance from appending new bytes to the previous key. A zero
	// or negative count leaves the list empty.
	aesKey.Clear();
	int countOfaesKey = System.Net.IPAddress.NetworkToHostOrder( stream.ReadInt32() );
	for( int loopCountForaesKey=0; loopCountForaesKey<countOfaesKey; ++loopCountForaesKey)
	{
	sbyte valueOfaesKey = XDR.Translator.Serializer.LoadSByte( stream);
	aesKey.Add(valueOfaesKey);
	}

	aesIv.Clear();
	int countOfaesIv = System.Net.IPAddress.NetworkToHostOrder( stream.ReadInt32() );
	for( int loopCountForaesIv=0; loopCountForaesIv<countOfaesIv; ++loopCountForaesIv)
	{
	sbyte valueOfaesIv = XDR.Translator.Serializer.LoadSByte( stream);
	aesIv.Add(valueOfaesIv);
	}

	sessionID = XDR.Translator.Serializer.LoadLong( stream);
	copyPreventionTag = XDR.Translator.Serializer.LoadInt( stream);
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
