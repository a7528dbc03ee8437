/*
 * Encodes and decodes a reply made of a header, a NeoLoginAnsMemberData block and two UTF-8
 * strings. The size, write and read methods walk the fields in one shared order. The sub-message
 * flag decides whether a leading message ID is part of that sequence, and it must be set the same
 * way on both ends of a transfer.
 */
using System;
using System.IO;
using XDR.Translator;

namespace norveto
{
public sealed class AnsNeoCheckLoginStatus : XDR.IMessage 
{
	public const int nMsgID = 212799034;
	/// <summary>
	/// Starts as false, so a freshly built message is written and read with its ID prefix.
	/// </summary>
	private bool bSubMessageFlag;
	public AnsHeader header = new AnsHeader();
	public NeoLoginAnsMemberData memberData = new NeoLoginAnsMemberData();
	public System.String returnMessage;
	public System.String reserved;
	
	public AnsNeoCheckLoginStatus()
	{
		bSubMessageFlag = false;
	}

	public override int GetID()
	{
		return nMsgID;
	}

	public override string GetName()
	{
		return "AnsNeoCheckLoginStatus";
	}

	public override int GetLength()
	{
		int nBytes = 0;
		if(!bSubMessageFlag)
			nBytes += Serializer.GetIntLength(nMsgID);
		
		nBytes += Serializer.GetMessageLength(header);
		nBytes += Serializer.GetMessageLength(memberData);
		nBytes += Serializer.GetStringLength(returnMessage, "utf-8");
		nBytes += Serializer.GetStringLength(reserved, "utf-8");

		return nBytes;
	}

	public override void Save(BinaryWriter stream)
	{
		if(!bSubMessageFlag)
			stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));
		
		Serializer.SaveMessage(stream, header);
		Serializer.SaveMessage(stream, memberData);
		Serializer.SaveString(stream, returnMessage, "utf-8");
		Serializer.SaveString(stream, reserved, "utf-8");
	}

	public override void Load(BinaryReader stream)
	{
		if(!bSubMessageFlag)
		{
			int nMsgID = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if(nMsgID != AnsNeoCheckLoginStatus.nMsgID)
			{
				throw new XDR.XDRException("AnsNeoCheckLoginStatus.Load() - Invalid message identifier");
			}
		}
		
		// The nested messages are read into the existing instances created by the field
		// initializers, not replaced.
		Serializer.LoadMessage(stream, header);
		Serializer.LoadMessage(stream, memberData);
		returnMessage = Serializer.LoadString(stream, "utf-8");
		reserved = Serializer.LoadString(stream, "utf-8");
	}

	public override void SetSubMessageFlag(bool bSubMessageFlag)
	{
		this.bSubMessageFlag = bSubMessageFlag;
	}

	public override bool GetSubMessageFlag()
	{
		return bSubMessageFlag;
    }
}

}
