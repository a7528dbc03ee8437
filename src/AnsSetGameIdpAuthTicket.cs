/*
 * Defines a reply message whose only payload is a response header, converted to and from a binary
 * stream. GetLength, Save and Load cover the same two parts in order, the optional message ID and
 * then the header, and the private sub-message flag decides whether the ID is present.
 */
using System.IO;
using XDR;
using XDR.Translator;

namespace norveto
{
	public sealed class AnsSetGameIdpAuthTicket : IMessage 
	{
		/// <summary>
		/// Save writes this value, and Load compares it with the same literal, so both must match.
		/// </summary>
		public const int nMsgID = 59144058;
		/// <summary>
		/// When true, the ID is left out on write, on read and in the length.
		/// </summary>
		private bool bSubMessageFlag;
		
		public AnsHeader header = new AnsHeader();
		
		public AnsSetGameIdpAuthTicket()
		{
			this.bSubMessageFlag = false;
		}
        
		public override int GetID()
		{
			return nMsgID;
		}
		
        public override string GetName()
        {
            return "AnsSetGameIdpAuthTicket";
        }
		
		public override int GetLength()
		{
			int nLength = 0;
			
			if(!this.bSubMessageFlag) 
			{
				nLength += Serializer.GetIntLength((int)nMsgID);
			}
			// The length is only the ID, if present, plus the header, because nothing else is
			// written.
			nLength += Serializer.GetMessageLength(this.header);
			
			return nLength;
		}
        
		public override void Save(BinaryWriter stream)
		{
			if(!this.bSubMessageFlag) 
			{
				stream.Write(System.Net.IPAddress.HostToNetworkOrder((int)AnsSetGameIdpAuthTicket.nMsgID));
			}
			Serializer.SaveMessage(stream, this.header);
		}
        
		public override void Load(BinaryReader stream)
		{
			if(!this.bSubMessageFlag)
			{
				int nMessageIdentifier = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
				// A different ID throws before the header is read.
				if(nMessageIdentifier != 59144058)
				{
					throw new XDRException("AnsSetGameIdpAuthTicket.Load() - Invalid message identifier");
				}
			}
			Serializer.LoadMessage(stream, this.header);
		}
		
		public override void SetSubMessageFlag(bool bSubMessageFlag)
		{
			this.bSubMessageFlag = bSubMessageFlag;
		}
		
		public override bool GetSubMessageFlag()
		{
			return this.bSubMessageFlag;
		}
	}
}
