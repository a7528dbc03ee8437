/*
 * Defines a reply message that holds a response header followed by a list of IdpAuthTicketItem
 * entries, and converts it to and from a binary stream. GetLength, Save and Load all visit the
 * same fields in the same order: an optional message ID, the header, an element count, then each
 * item. The private sub-message flag is the only state the three share, and it decides whether the
 * leading ID is present, so the writer and the reader must set it the same way.
 */
using System;
using System.Collections.Generic;
using System.IO;
using XDR;
using XDR.Translator;

namespace norveto
{
	public sealed class AnsGetGameIdpAuthTicket : IMessage 
	{
		/// <summary>
		/// Save writes this value first, and Load compares it with the same number written out as a
		/// literal, so the two must change together.
		/// </summary>
		public const int nMsgID = 254737066;
		/// <summary>
		/// When true, the leading message ID is left out of GetLength, Save and Load alike; the
		/// constructor sets it to false.
		/// </summary>
		private bool bSubMessageFlag;
		
		public AnsHeader header = new AnsHeader();
		public List<IdpAuthTicketItem> idpAuthTicketItemList = new List<IdpAuthTicketItem>();
		
		public AnsGetGameIdpAuthTicket()
		{
			this.bSubMessageFlag = false;
		}
        
		public override int GetID()
		{
			return nMsgID;
		}
		
        public override string GetName()
        {
            return "AnsGetGameIdpAuthTicket";
        }
		
		public override int GetLength()
		{
			int nLength = 0;
			
			if(!this.bSubMessageFlag) 
			{
				nLength += Serializer.GetIntLength((int)nMsgID);
			}
			nLength += Serializer.GetMessageLength(this.header);
			// Four fixed bytes match the single int count that Save writes; two items give ID
			// length + header length + 4 + the two item lengths.
			nLength += 4; // Custom Collection Element Count : idpAuthTicketItemList
			foreach (IdpAuthTicketItem idpAuthTicketItemListIt in this.idpAuthTicketItemList)
			{
				nLength += Serializer.GetMessageLength(idpAuthTicketItemListIt);
			}
			
			return nLength;
		}
        
		public override void Save(BinaryWriter stream)
		{
			if(!this.bSubMessageFlag) 
			{
				// HostToNetworkOrder turns the int big-endian before BinaryWriter writes its four
				// bytes, so the peer reads the ID in network byte order.
				stream.Write(System.Net.IPAddress.HostToNetworkOrder((int)AnsGetGameIdpAuthTicket.nMsgID));
			}
			Serializer.SaveMessage(stream, this.header);
			stream.Write(System.Net.IPAddress.HostToNetworkOrder((int)this.idpAuthTicketItemList.Count)); // Custom Collection Element Count : idpAuthTicketItemList
			foreach (IdpAuthTicketItem idpAuthTicketItemListIt in this.idpAuthTicketItemList)
			{
				Serializer.SaveMessage(stream, idpAuthTicketItemListIt);
			}
		}
        
		public override void Load(BinaryReader stream)
		{
			if(!this.bSubMessageFlag)
			{
				int nMessageIdentifier = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
				// A stream positioned at a different message fails here, before any header bytes
				// are consumed.
				if(nMessageIdentifier != 254737066)
				{
					throw new XDRException("AnsGetGameIdpAuthTicket.Load() - Invalid message identifier");
				}
			}
			Serializer.LoadMessage(stream, this.header);
			// Clearing first means a reused instance ends up holding only the items read from this
			// stream instead of appending them to earlier ones.
			this.idpAuthTicketItemList.Clear(); // Custom Collection Element Clear : idpAuthTicketItemList
			int idpAuthTicketItemListLength = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32()); // Custom Collection Element Count : idpAuthTicketItemList
			// A count of zero or a negative count skips the loop and leaves the list empty.
			for(int idpAuthTicketItemListIndex = 0; idpAuthTicketItemListIndex < idpAuthTicketItemListLength; ++idpAuthTicketItemListIndex)
			{
				IdpAuthTicketItem idpAuthTicketItemListValue = new IdpAuthTicketItem();
				Serializer.LoadMessage(stream, idpAuthTicketItemListValue);
				this.idpAuthTicketItemList.Add(idpAuthTicketItemListValue);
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
