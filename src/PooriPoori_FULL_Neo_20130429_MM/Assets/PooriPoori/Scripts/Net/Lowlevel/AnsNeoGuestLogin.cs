/*
 * Represents a reply holding a header, a NeoLoginAnsMemberData block, a token, returnMessage and
 * reserved, and serializes it to and from a binary stream in exactly that order. GetLength visits
 * the same fields as Save, so the two move together. Load undoes Save and rejects a stream whose
 * leading ID differs from nMsgID. Setting the sub-message flag drops that ID from all three paths.
 */
using System;
using System.IO;
using XDR.Translator;

namespace norveto
{
public sealed class AnsNeoGuestLogin : XDR.IMessage 
{
	public const int nMsgID = 48000970;
	private bool bSubMessageFlag;
	public AnsHeader header = new AnsHeader();
	public NeoLoginAnsMemberData memberData = new NeoLoginAnsMemberData();
	public System.String token;
	public System.String returnMessage;
	public System.String reserved;
	
	public AnsNeoGuestLogin()
	{
		bSubMessageFlag = false;
	}

	public override int GetID()
	{
		return nMsgID;
	}

	public override string GetName()
	{
		return "AnsNeoGuestLogin";
	}

	public override int GetLength()
	{
		int nBytes = 0;
		if(!bSubMessageFlag)
			nBytes += Serializer.GetIntLength(nMsgID);
		
		nBytes += Serializer.GetMessageLength(header);
		nBytes += Serializer.GetMessageLength(memberData);
		nBytes += Serializer.GetStringLength(token, "utf-8");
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
		Serializer.SaveString(stream, token, "utf-8");
		Serializer.SaveString(stream, returnMessage, "utf-8");
		Serializer.SaveString(stream, reserved, "utf-8");
	}

	public override void Load(BinaryReader stream)
	{
		if(!bSubMessageFlag)
		{
			// For example, on a little-endian host the bytes 01 02 03 04 are read by ReadInt32 as
			// 0x04030201 and become 0x01020304 after the swap, which matches what Save produced.
			int nMsgID = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if(nMsgID != AnsNeoGuestLogin.nMsgID)
			{
				throw new XDR.XDRException("AnsNeoGuestLogin.Load() - Invalid message identifier");
			}
		}
		
		Serializer.LoadMessage(stream, header);
		Serializer.LoadMessage(stream, memberData);
		token = Serializer.LoadString(stream, "utf-8");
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
