/*
 * Defines a reply message that carries only a response header and converts it to and from a binary
 * stream. GetLength, Save and Load handle an optional message ID followed by the header, and the
 * private sub-message flag chooses in all three whether that ID is included.
 */
using System.IO;
using XDR;
using XDR.Translator;

namespace norveto
{
	public sealed class AnsSetGameRecommender : IMessage 
	{
		/// <summary>
		/// This value is written by Save and repeated as a literal in Load's check, so the two must
		/// stay equal.
		/// </summary>
		public const int nMsgID = 84182154;
		/// <summary>
		/// When true, the ID is dropped from all three of the length, the write and the read; the
		/// constructor sets it to false.
		/// </summary>
		private bool bSubMessageFlag;
		
		public AnsHeader header = new AnsHeader();
		
		public AnsSetGameRecommender()
		{
			this.bSubMessageFlag = false;
		}
        
		public override int GetID()
		{
			return nMsgID;
		}
		
        public override string GetName()
        {
            return "AnsSetGameRecommender";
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
				// HostToNetworkOrder puts the ID in big-endian order before it is written.
				stream.Write(System.Net.IPAddress.HostToNetworkOrder((int)AnsSetGameRecommender.nMsgID));
			}
			Serializer.SaveMessage(stream, this.header);
		}
        
		public override void Load(BinaryReader stream)
		{
			if(!this.bSubMessageFlag)
			{
				int nMessageIdentifier = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
				// A mismatch throws before the header is touched.
				if(nMessageIdentifier != 84182154)
				{
					throw new XDRException("AnsSetGameRecommender.Load() - Invalid message identifier");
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
