/*
 * Serializes a reply that holds only a header, prefixed by its message ID unless the sub-message
 * flag is set. GetLength, Save and Load therefore deal only with that optional ID and the nested
 * header. A reader must use the same flag setting as the writer.
 */
using System.IO;
using XDR.Translator;

namespace norveto
{
public sealed class AnsNeoSetOnline : XDR.IMessage 
{
	public const int nMsgID = 144939082;
	private bool bSubMessageFlag;
	public AnsHeader header = new AnsHeader();
	
	public AnsNeoSetOnline()
	{
		bSubMessageFlag = false;
	}

	public override int GetID()
	{
		return nMsgID;
	}

	public override string GetName()
	{
		return "AnsNeoSetOnline";
	}

	public override int GetLength()
	{
		int nBytes = 0;
		if(!bSubMessageFlag)
			nBytes += Serializer.GetIntLength(nMsgID);
		
		nBytes += Serializer.GetMessageLength(header);

		return nBytes;
	}

	public override void Save(BinaryWriter stream)
	{
		if(!bSubMessageFlag)
			stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));
		
		Serializer.SaveMessage(stream, header);
	}

	public override void Load(BinaryReader stream)
	{
		if(!bSubMessageFlag)
		{
			// Throws XDRException when the ID belongs to another message, before the header is
			// read.
			int nMsgID = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if(nMsgID != AnsNeoSetOnline.nMsgID)
			{
				throw new XDR.XDRException("AnsNeoSetOnline.Load() - Invalid message identifier");
			}
		}
		
		Serializer.LoadMessage(stream, header);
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
