/*
 * Serializes a reply made of a header and two UTF-8 strings, defaultNickname and returnMessage, to
 * a binary stream, and reads it back in the same order. GetLength, Save and Load each branch on
 * the sub-message flag to include or skip the leading message ID. A sender and a receiver must
 * agree on that flag for the bytes to line up.
 */
using System;
using System.IO;
using XDR.Translator;

namespace norveto
{
public sealed class AnsLogout : XDR.IMessage 
{
	public const int nMsgID = 6911738;
	private bool bSubMessageFlag;
	public AnsHeader header = new AnsHeader();
	public System.String defaultNickname;
	public System.String returnMessage;
	
	public AnsLogout()
	{
		bSubMessageFlag = false;
	}

	public override int GetID()
	{
		return nMsgID;
	}

	public override string GetName()
	{
		return "AnsLogout";
	}

	public override int GetLength()
	{
		int nBytes = 0;
		if(!bSubMessageFlag)
			nBytes += Serializer.GetIntLength(nMsgID);
		
		nBytes += Serializer.GetMessageLength(header);
		nBytes += Serializer.GetStringLength(defaultNickname, "utf-8");
		nBytes += Serializer.GetStringLength(returnMessage, "utf-8");

		return nBytes;
	}

	public override void Save(BinaryWriter stream)
	{
		// The byte order is swapped here and swapped back on read, so the ID travels big-endian
		// whatever the host.
		if(!bSubMessageFlag)
			stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));
		
		Serializer.SaveMessage(stream, header);
		Serializer.SaveString(stream, defaultNickname, "utf-8");
		Serializer.SaveString(stream, returnMessage, "utf-8");
	}

	public override void Load(BinaryReader stream)
	{
		if(!bSubMessageFlag)
		{
			int nMsgID = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if(nMsgID != AnsLogout.nMsgID)
			{
				throw new XDR.XDRException("AnsLogout.Load() - Invalid message identifier");
			}
		}
		
		Serializer.LoadMessage(stream, header);
		defaultNickname = Serializer.LoadString(stream, "utf-8");
		returnMessage = Serializer.LoadString(stream, "utf-8");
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
