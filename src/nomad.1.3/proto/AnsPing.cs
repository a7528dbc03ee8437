/*
 * Represents a reply that carries only the shared header and moves it to and from a binary stream.
 * On the wire it is the 4-byte big-endian message ID followed by the header; the ID is omitted
 * when the sub-message flag is set.
 */
using System;

namespace norveto{
public sealed class AnsPing : XDR.IMessage
{//==========================================
	////MessageID
	public const int nMsgID = 0x04f73b9a;

	////Fields
public AnsHeader header = new AnsHeader();

	////Constructor
public AnsPing()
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
	return "AnsPing";
}

	////GetLength
public override int GetLength()
{
	int nLength = 0;

	if ( !bSubMessageFlag )
	{
		nLength += XDR.Translator.Serializer.GetIntLength( nMsgID );
	}

	// With no body fields, the length is just the header's size, plus the ID when it is sent.
	nLength += XDR.Translator.Serializer.GetMessageLength(  header );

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
}

	////Load
public override void Load(System.IO.BinaryReader stream)
{
	if ( !bSubMessageFlag )
	{
		Int32 nMsgType = System.Net.IPAddress.NetworkToHostOrder( stream.ReadInt32() );

		if ( nMsgType != nMsgID )
		{
			// Throws on a foreign ID without consuming the header.
			throw new XDR.XDRException( "AnsPing.Load() - Invalid message identifier" );
		}
	}

	XDR.Translator.Serializer.LoadMessage( stream,  header );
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
