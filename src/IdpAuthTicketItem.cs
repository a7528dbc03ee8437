/*
 * Defines one ticket entry of three UTF-8 strings that can be written to and read from a binary
 * stream, either on its own or nested inside the list-carrying replies. GetLength, Save and Load
 * handle the optional message ID and then idpCode, idpId and idpAuthTicket in that fixed order.
 * The private sub-message flag decides whether the ID prefix is present, so the flag must be set
 * the same way on both sides.
 */
using System.IO;
using XDR;
using XDR.Translator;

namespace norveto
{
	public sealed class IdpAuthTicketItem : IMessage 
	{
		/// <summary>
		/// Save writes this value first, and Load checks the incoming ID against the same literal,
		/// so the two must be kept equal.
		/// </summary>
		public const int nMsgID = 151975178;
		/// <summary>
		/// When true, the ID prefix is left out of the length, the write and the read; the
		/// constructor sets it to false.
		/// </summary>
		private bool bSubMessageFlag;
		
		/// <summary>
		/// All three strings are null until they are assigned or filled by Load.
		/// </summary>
		public string idpCode;
		public string idpId;
		public string idpAuthTicket;
		
		public IdpAuthTicketItem()
		{
			this.bSubMessageFlag = false;
		}
        
		public override int GetID()
		{
			return nMsgID;
		}
		
        public override string GetName()
        {
            return "IdpAuthTicketItem";
        }
		
		public override int GetLength()
		{
			int nLength = 0;
			
			if(!this.bSubMessageFlag) 
			{
				nLength += Serializer.GetIntLength((int)nMsgID);
			}
			// Each length uses the same utf-8 encoding that Save uses, which keeps GetLength in
			// step with the bytes actually written.
			nLength += Serializer.GetStringLength(this.idpCode, "utf-8");
			nLength += Serializer.GetStringLength(this.idpId, "utf-8");
			nLength += Serializer.GetStringLength(this.idpAuthTicket, "utf-8");
			
			return nLength;
		}
        
		public override void Save(BinaryWriter stream)
		{
			if(!this.bSubMessageFlag) 
			{
				stream.Write(System.Net.IPAddress.HostToNetworkOrder((int)IdpAuthTicketItem.nMsgID));
			}
			// The order is code, then id, then ticket, and it must stay the same as the order in
			// Load.
			Serializer.SaveString(stream, this.idpCode, "utf-8");
			Serializer.SaveString(stream, this.idpId, "utf-8");
			Serializer.SaveString(stream, this.idpAuthTicket, "utf-8");
		}
        
		public override void Load(BinaryReader stream)
		{
			if(!this.bSubMessageFlag)
			{
				int nMessageIdentifier = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
				// A wrong ID throws before any of the strings are read.
				if(nMessageIdentifier != 151975178)
				{
					throw new XDRException("IdpAuthTicketItem.Load() - Invalid message identifier");
				}
			}
			this.idpCode = Serializer.LoadString(stream, "utf-8");
			this.idpId = Serializer.LoadString(stream, "utf-8");
			this.idpAuthTicket = Serializer.LoadString(stream, "utf-8");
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
