/*
 * Holds one reply message and converts it to and from a binary stream. GetLength totals the size,
 * Save writes the fields and Load reads them back, all in the same fixed order: header,
 * memberData, encryptData, extra, returnMessage, firstLogin and itemDeliveryInfo. Unless the
 * sub-message flag is set, each of the three methods also accounts for a leading message ID, which
 * Load checks before reading anything else. The wire format has no field tags, so the three
 * methods must be kept in step whenever a field is added or moved.
 */
using System;
using System.IO;
using XDR.Translator;

namespace norveto
{
public sealed class AnsImportByOAuth : XDR.IMessage 
{
	public const int nMsgID = 89577834;
	/// <summary>
	/// When true, the leading ID is left out of the length, the write and the read. The constructor
	/// starts it as false.
	/// </summary>
	private bool bSubMessageFlag;
	public AnsHeader header = new AnsHeader();
	public LoginAnsMemberData memberData = new LoginAnsMemberData();
	public LoginAnsEncryptData encryptData = new LoginAnsEncryptData();
	public System.String extra;
	public System.String returnMessage;
	public System.Boolean firstLogin;
	public System.String itemDeliveryInfo;
	
	public AnsImportByOAuth()
	{
		bSubMessageFlag = false;
	}

	public override int GetID()
	{
		return nMsgID;
	}

	public override string GetName()
	{
		return "AnsImportByOAuth";
	}

	public override int GetLength()
	{
		int nBytes = 0;
		if(!bSubMessageFlag)
			nBytes += Serializer.GetIntLength(nMsgID);
		
		nBytes += Serializer.GetMessageLength(header);
		nBytes += Serializer.GetMessageLength(memberData);
		nBytes += Serializer.GetMessageLength(encryptData);
		nBytes += Serializer.GetStringLength(extra, "utf-8");
		nBytes += Serializer.GetStringLength(returnMessage, "utf-8");
		nBytes += Serializer.GetBooleanLength(firstLogin);
		nBytes += Serializer.GetStringLength(itemDeliveryInfo, "utf-8");

		return nBytes;
	}

	public override void Save(BinaryWriter stream)
	{
		if(!bSubMessageFlag)
			stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));
		
		Serializer.SaveMessage(stream, header);
		Serializer.SaveMessage(stream, memberData);
		Serializer.SaveMessage(stream, encryptData);
		Serializer.SaveString(stream, extra, "utf-8");
		Serializer.SaveString(stream, returnMessage, "utf-8");
		Serializer.SaveBoolean(stream, firstLogin);
		Serializer.SaveString(stream, itemDeliveryInfo, "utf-8");
	}

	public override void Load(BinaryReader stream)
	{
		if(!bSubMessageFlag)
		{
			// This local shadows the constant of the same name, which is why the comparison names
			// the class explicitly.
			int nMsgID = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if(nMsgID != AnsImportByOAuth.nMsgID)
			{
				throw new XDR.XDRException("AnsImportByOAuth.Load() - Invalid message identifier");
			}
		}
		
		Serializer.LoadMessage(stream, header);
		Serializer.LoadMessage(stream, memberData);
		Serializer.LoadMessage(stream, encryptData);
		extra = Serializer.LoadString(stream, "utf-8");
		returnMessage = Serializer.LoadString(stream, "utf-8");
		firstLogin = Serializer.LoadBoolean(stream);
		itemDeliveryInfo = Serializer.LoadString(stream, "utf-8");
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
