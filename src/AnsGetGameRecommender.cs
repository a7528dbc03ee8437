/*
 * Defines a reply message that carries a response header and a count-prefixed list of 64-bit
 * member numbers, and converts it to and from a binary stream. GetLength, Save and Load walk the
 * optional message ID, the header, the count and then each number in one fixed order. In all
 * three, the private sub-message flag decides whether the ID is present, so both ends must agree
 * on its value.
 */
using System;
using System.Collections.Generic;
using System.IO;
using XDR;
using XDR.Translator;

namespace norveto
{
	public sealed class AnsGetGameRecommender : IMessage 
	{
		/// <summary>
		/// Save writes this first, and Load checks the stream against the same value spelled as a
		/// literal; keep both in step.
		/// </summary>
		public const int nMsgID = 138916746;
		private bool bSubMessageFlag;
		
		public AnsHeader header = new AnsHeader();
		public List<long> memberNoList = new List<long>();
		
		public AnsGetGameRecommender()
		{
			this.bSubMessageFlag = false;
		}
        
		public override int GetID()
		{
			return nMsgID;
		}
		
        public override string GetName()
        {
            return "AnsGetGameRecommender";
        }
		
		public override int GetLength()
		{
			int nLength = 0;
			
			if(!this.bSubMessageFlag) 
			{
				nLength += Serializer.GetIntLength((int)nMsgID);
			}
			nLength += Serializer.GetMessageLength(this.header);
			// Four bytes cover the count int; each number adds Serializer.GetLongLength, so three
			// members cost the count plus three of those lengths.
			nLength += 4; // Custom Collection Element Count : memberNoList
			foreach (long memberNoListIt in this.memberNoList)
			{
				nLength += Serializer.GetLongLength(memberNoListIt);
			}
			
			return nLength;
		}
        
		public override void Save(BinaryWriter stream)
		{
			if(!this.bSubMessageFlag) 
			{
				stream.Write(System.Net.IPAddress.HostToNetworkOrder((int)AnsGetGameRecommender.nMsgID));
			}
			Serializer.SaveMessage(stream, this.header);
			// The count is sent big-endian ahead of the numbers so that Load knows how many longs
			// follow.
			stream.Write(System.Net.IPAddress.HostToNetworkOrder((int)this.memberNoList.Count)); // Custom Collection Element Count : memberNoList
			foreach (long memberNoListIt in this.memberNoList)
			{
				Serializer.SaveLong(stream, memberNoListIt);
			}
		}
        
		public override void Load(BinaryReader stream)
		{
			if(!this.bSubMessageFlag)
			{
				int nMessageIdentifier = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
				// Throwing here stops the read before the header, so a mismatched stream never
				// partly fills this object.
				if(nMessageIdentifier != 138916746)
				{
					throw new XDRException("AnsGetGameRecommender.Load() - Invalid message identifier");
				}
			}
			Serializer.LoadMessage(stream, this.header);
			// Loading into a used instance replaces the old numbers rather than adding to them.
			this.memberNoList.Clear(); // Custom Collection Element Clear : memberNoList
			int memberNoListLength = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32()); // Custom Collection Element Count : memberNoList
			// A count that is zero or negative reads no numbers and leaves the list empty.
			for(int memberNoListIndex = 0; memberNoListIndex < memberNoListLength; ++memberNoListIndex)
			{
				long memberNoListValue = Serializer.LoadLong(stream);
				this.memberNoList.Add(memberNoListValue);
			}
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
