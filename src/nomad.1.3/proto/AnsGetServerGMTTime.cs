/*
 * Carries a reply holding the server's time as a single UTF-8 string after the shared header. It
 * writes or reads the sequence optional 4-byte message ID, header, serverGMTTime. The string is
 * passed through as text; nothing here parses it into a date.
 */
using System;

namespace norveto{
public sealed class AnsGetServerGMTTime : XDR.IMessage
{//==========================================
	////MessageID
	public const int nMsgID = 0x0073e63a;

	////Fields
public string serverGMTTime;
public AnsHeader header = new AnsHeader();

	////Constructor
public AnsGetServerGMTTime()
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
	return "AnsGetServerGMTTime";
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
	// This part of the length depends on the string's UTF-8 byte count, so the total varies with
	// the text the server sends.
	nLength += XDR.Translator.Serializer.GetStringLength( serverGMTTime, "utf-8" );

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
	XDR.Translator.Serializer.SaveString( stream, serverGMTTime, "utf-8" );
}

	////Load
public override void Load(System.IO.BinaryReader stream)
{
	if ( !bSubMessageFlag )
	{
		Int32 nMsgType = System.Net.IPAddress.NetworkToHostOrder( stream.ReadInt32() );

		// A wrong ID throws XDRException before the header or the time string is read.
		if ( nMsgType != nMsgID )
		{
			throw new XDR.XDRException( "AnsGetServerGMTTime.Load() - Invalid message identifier" );
		}
	}

	XDR.Translator.Serializer.LoadMessage( stream,  header );
	serverGMTTime = XDR.Translator.Serializer.LoadString( stream, "utf-8" );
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
