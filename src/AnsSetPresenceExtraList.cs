/*
 * Defines a reply message whose sole content is a response header, converted to and from a binary
 * stream. GetLength, Save and Load each take the optional message ID first and then the header,
 * and the private sub-message flag decides whether that ID is part of the layout.
 */
using System.IO;
using XDR;
using XDR.Translator;

namespace norveto
{
	public sealed class AnsSetPresenceExtraList : IMessage 
	{
		/// <summary>
		/// Save writes this value first, and Load tests the incoming ID against the same literal,
		/// so they must agree.
		/// </summary>
		public const int nMsgID = 16851882;
		/// <summary>
		/// When true, the ID is skipped on write, on read and in the length alike; it starts false.
		/// </summary>
		private bool bSubMessageFlag;
		
		public AnsHeader header = new AnsHeader();
		
		public AnsSetPresenceExtraList()
		{
			this.bSubMessageFlag = false;
		}
        
		public override int GetID()
		{
			return nMsgID;
		}
		
        public override string GetName()
        {
            return "AnsSetPresenceExtraList";
        }
		
		public override int GetLength()
		{
			int nLength = 0;
			
			if(!this.bSubMessageFlag) 
			{
				nLength += Serializer.GetIntLength((int)nMsgID);
			}
			nLength += Serializer.GetMessageLength(this.header);
			
			return nLength;
		}
        
		public override void Save(BinaryWriter stream)
		{
			if(!this.bSubMessageFlag) 
			{
				// The ID is made big-endian so that it pairs with NetworkToHostOrder on the
				// reading side.
				stream.Write(System.Net.IPAddress.HostToNetworkOrder((int)AnsSetPresenceExtraList.nMsgID));
			}
			Serializer.SaveMessage(stream, this.header);
		}
        
		public override void Load(BinaryReader stream)
		{
			if(!this.bSubMessageFlag)
			{
				int nMessageIdentifier = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
				// An unexpected ID throws before anything else is read.
				if(nMessageIdentifier != 16851882)
				{
					throw new XDRException("AnsSetPresenceExtraList.Load() - Invalid message identifier");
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
