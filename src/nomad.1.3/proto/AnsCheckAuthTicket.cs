/*
 * Carries a reply made of a shared header and a member number, and converts it to and from a
 * binary stream. GetLength, Save and Load walk the same parts in the same order: the optional
 * message ID, then header, then memberNo. The three methods must therefore be changed together.
 * The private sub-message flag decides whether that leading ID is counted, written and checked.
 */
using System;

namespace norveto{
public sealed class AnsCheckAuthTicket : XDR.IMessage
{//==========================================
	////MessageID
	public const int nMsgID = 0x047c3e7a;

	////Fields
public long memberNo;
public AnsHeader header = new AnsHeader();

	////Constructor
public AnsCheckAuthTicket()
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
	return "AnsCheckAuthTicket";
}

	////GetLength
public override int GetLength()
{
	int nLength = 0;

	if ( !bSubMessageFlag )
	{
		nLength += XDR.Translator.Serializer.GetIntLength( nMsgID );
	}

	nLength += XDR.Translator.Serializer.GetMessageLength(  header );
	nLength += XDR.Translator.Serializer.GetLongLength( memberNo );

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
	XDR.Translator.Serializer.SaveLong( stream, memberNo);
}

	////Load
public override void Load(System.IO.BinaryReader stream)
{
	if ( !bSubMessageFlag )
	{
		Int32 nMsgType = System.Net.IPAddress.NetworkToHostOrder( stream.ReadInt32() );

		// A mismatch means the stream holds a different message type. Load throws before reading
		// header or memberNo, so both keep whatever values they had before.
		if ( nMsgType != nMsgID )
		{
			throw new XDR.XDRException( "AnsCheckAuthTicket.Load() - Invalid message identifier" );
		}
	}

	XDR.Translator.Serializer.LoadMessage( stream,  header );
	memberNo = XDR.Translator.Serializer.LoadLong( stream);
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
