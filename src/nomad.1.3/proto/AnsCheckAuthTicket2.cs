/*
 * Holds a reply with a header, a member number and profile details (nickname, birthdate, age,
 * gender), plus hId, hNo and a realNameChecked flag, and serializes it field by field. The wire
 * order is fixed: optional 4-byte message ID, header, memberNo, nickname, birthdate, age, gender,
 * hId, hNo, realNameChecked. GetLength, Save and Load each spell out that order. Adding or moving
 * a field means editing all three alike, or the reader will consume misaligned data.
 */
using System;

namespace norveto{
public sealed class AnsCheckAuthTicket2 : XDR.IMessage
{//==========================================
	////MessageID
	public const int nMsgID = 0x056c594a;

	////Fields
public long memberNo;
public string nickname;
public string birthdate;
public int age;
public string gender;
public string hId;
public long hNo;
public bool realNameChecked;
public AnsHeader header = new AnsHeader();

	////Constructor
public AnsCheckAuthTicket2()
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
	return "AnsCheckAuthTicket2";
}

	////GetLength
public override int GetLength()
{
	// Sums the encoded size of every part Save writes. Strings are measured as UTF-8, so the total
	// depends on their byte length, not their character count.
	int nLength = 0;

	if ( !bSubMessageFlag )
	{
		nLength += XDR.Translator.Serializer.GetIntLength( nMsgID );
	}

	nLength += XDR.Translator.Serializer.GetMessageLength(  header );
	nLength += XDR.Translator.Serializer.GetLongLength( memberNo );
	nLength += XDR.Translator.Serializer.GetStringLength( nickname, "utf-8" );
	nLength += XDR.Translator.Serializer.GetStringLength( birthdate, "utf-8" );
	nLength += XDR.Translator.Serializer.GetIntLength( age );
	nLength += XDR.Translator.Serializer.GetStringLength( gender, "utf-8" );
	nLength += XDR.Translator.Serializer.GetStringLength( hId, "utf-8" );
	nLength += XDR.Translator.Serializer.GetLongLength( hNo );
	nLength += XDR.Translator.Serializer.GetBooleanLength( realNameChecked );

	return nLength;
}

	////Save
public override void Save(System.IO.BinaryWriter stream)
{
	// When the sub-message flag is false, the ID goes first as a 4-byte big-endian int, matching
	// the read at the start of Load.
	if ( !bSubMessageFlag )
	{
		stream.Write( System.Net.IPAddress.HostToNetworkOrder( nMsgID ) );
	}
	XDR.Translator.Serializer.SaveMessage( stream,  header );
	XDR.Translator.Serializer.SaveLong( stream, memberNo);
	XDR.Translator.Serializer.SaveString( stream, nickname, "utf-8" );
	XDR.Translator.Serializer.SaveString( stream, birthdate, "utf-8" );
	XDR.Translator.Serializer.SaveInt( stream, age);
	XDR.Translator.Serializer.SaveString( stream, gender, "utf-8" );
	XDR.Translator.Serializer.SaveString( stream, hId, "utf-8" );
	XDR.Translator.Serializer.SaveLong( stream, hNo);
	XDR.Translator.Serializer.SaveBoolean( stream, realNameChecked);
}

	////Load
public override void Load(System.IO.BinaryReader stream)
{
	if ( !bSubMessageFlag )
	{
		Int32 nMsgType = System.Net.IPAddress.NetworkToHostOrder( stream.ReadInt32() );

		if ( nMsgType != nMsgID )
		{
			throw new XDR.XDRException( "AnsCheckAuthTicket2.Load() - Invalid message identifier" );
		}
	}

	// The header is filled in place rather than replaced, because LoadMessage receives the
	// existing instance and its result is not assigned.
	XDR.Translator.Serializer.LoadMessage( stream,  header );
	memberNo = XDR.Translator.Serializer.LoadLong( stream);
	nickname = XDR.Translator.Serializer.LoadString( stream, "utf-8" );
	birthdate = XDR.Translator.Serializer.LoadString( stream, "utf-8" );
	// age sits between the birthdate and gender strings on the wire. Reading it at any other point
	// would shift every later field.
	age = XDR.Translator.Serializer.LoadInt( stream);
	gender = XDR.Translator.Serializer.LoadString( stream, "utf-8" );
	hId = XDR.Translator.Serializer.LoadString( stream, "utf-8" );
	hNo = XDR.Translator.Serializer.LoadLong( stream);
	realNameChecked = XDR.Translator.Serializer.LoadBoolean( stream);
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
