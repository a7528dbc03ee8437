/*
 * Describes a member block, a 64-bit memberNo followed by eight UTF-8 strings, and serializes it
 * to and from a binary stream. Six of the replies shown embed it as their memberData field and
 * pass it to the Serializer message helpers. GetLength, Save and Load walk the nine fields in one
 * fixed order. They prefix those fields with a message ID unless the sub-message flag is set.
 */
using System;
using System.IO;
using XDR.Translator;

namespace norveto
{
public sealed class NeoLoginAnsMemberData : XDR.IMessage 
{
	public const int nMsgID = 31392442;
	/// <summary>
	/// Whether an enclosing message sets this before nesting decides if an ID sits between the
	/// parent's header and these fields. The writer and the reader must agree on it.
	/// </summary>
	private bool bSubMessageFlag;
	/// <summary>
	/// The only non-string field, handled by the long helpers. It comes first, right after the
	/// optional ID.
	/// </summary>
	public System.Int64 memberNo;
	public System.String birth;
	public System.String oAuthProvider;
	public System.String oAuthUserID;
	public System.String nickname;
	public System.String photoURL;
	public System.String thumbnailURL;
	public System.String idType;
	public System.String reserved;
	
	public NeoLoginAnsMemberData()
	{
		bSubMessageFlag = false;
	}

	public override int GetID()
	{
		return nMsgID;
	}

	public override string GetName()
	{
		return "NeoLoginAnsMemberData";
	}

	public override int GetLength()
	{
		int nBytes = 0;
		if(!bSubMessageFlag)
			nBytes += Serializer.GetIntLength(nMsgID);
		
		nBytes += Serializer.GetLongLength(memberNo);
		nBytes += Serializer.GetStringLength(birth, "utf-8");
		nBytes += Serializer.GetStringLength(oAuthProvider, "utf-8");
		nBytes += Serializer.GetStringLength(oAuthUserID, "utf-8");
		nBytes += Serializer.GetStringLength(nickname, "utf-8");
		nBytes += Serializer.GetStringLength(photoURL, "utf-8");
		nBytes += Serializer.GetStringLength(thumbnailURL, "utf-8");
		nBytes += Serializer.GetStringLength(idType, "utf-8");
		nBytes += Serializer.GetStringLength(reserved, "utf-8");

		return nBytes;
	}

	public override void Save(BinaryWriter stream)
	{
		if(!bSubMessageFlag)
			stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));
		
		Serializer.SaveLong(stream, memberNo);
		Serializer.SaveString(stream, birth, "utf-8");
		Serializer.SaveString(stream, oAuthProvider, "utf-8");
		Serializer.SaveString(stream, oAuthUserID, "utf-8");
		Serializer.SaveString(stream, nickname, "utf-8");
		Serializer.SaveString(stream, photoURL, "utf-8");
		Serializer.SaveString(stream, thumbnailURL, "utf-8");
		Serializer.SaveString(stream, idType, "utf-8");
		Serializer.SaveString(stream, reserved, "utf-8");
	}

	public override void Load(BinaryReader stream)
	{
		if(!bSubMessageFlag)
		{
			int nMsgID = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if(nMsgID != NeoLoginAnsMemberData.nMsgID)
			{
				throw new XDR.XDRException("NeoLoginAnsMemberData.Load() - Invalid message identifier");
			}
		}
		
		// The field order here must stay the one Save uses. The strings carry no tags, so any
		// shift would hand each value to its neighbour.
		memberNo = Serializer.LoadLong(stream);
		birth = Serializer.LoadString(stream, "utf-8");
		oAuthProvider = Serializer.LoadString(stream, "utf-8");
		oAuthUserID = Serializer.LoadString(stream, "utf-8");
		nickname = Serializer.LoadString(stream, "utf-8");
		photoURL = Serializer.LoadString(stream, "utf-8");
		thumbnailURL = Serializer.LoadString(stream, "utf-8");
		idType = Serializer.LoadString(stream, "utf-8");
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
