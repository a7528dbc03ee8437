/*
 * Carries an account-withdrawal request made of a header and four strings: service domain, client
 * ID, client UUID and token. The three serialization methods handle these in one fixed order, with
 * the message identifier in front unless the sub-message flag is set. Load checks that identifier
 * and throws before filling any field if it does not match.
 */
using System;
using System.Net;

namespace norveto 
{
	public sealed class ReqNeoWithdrawAccount: XDR.IMessage
	{
		public const int nMsgID = 49012858;

		private bool bSubMessageFlag;

		public override int GetID() { return nMsgID; }
		public override string GetName() { return "ReqNeoWithdrawAccount"; }

        public ReqNeoWithdrawAccount()
        {
			bSubMessageFlag = false;
        }

		public ReqHeader header = new ReqHeader();
		public String serviceDomain; 
		/// <summary>
		/// All four strings are sent as UTF-8, and the same encoding name is passed to the length,
		/// save and load calls so the byte counts agree.
		/// </summary>
		public String clientID; 
		public String clientUUID; 
		public String token; 
		

		public override int GetLength()
		{
			int nBytes = 0;
			if (!bSubMessageFlag)
			{
				nBytes += XDR.Translator.Serializer.GetIntLength( nMsgID );
			}
			nBytes += XDR.Translator.Serializer.GetMessageLength( header );
			nBytes += XDR.Translator.Serializer.GetStringLength( serviceDomain, "utf-8" );
			nBytes += XDR.Translator.Serializer.GetStringLength( clientID, "utf-8" );
			nBytes += XDR.Translator.Serializer.GetStringLength( clientUUID, "utf-8" );
			nBytes += XDR.Translator.Serializer.GetStringLength( token, "utf-8" );
			return nBytes;

		}

		public override void Save(System.IO.BinaryWriter stream)
		{
			if (!bSubMessageFlag)
			{
				stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
			}
			// The header is written before the strings, so it must also be read first on load.
			XDR.Translator.Serializer.SaveMessage( stream, header );
			XDR.Translator.Serializer.SaveString( stream, serviceDomain, "utf-8" );
			XDR.Translator.Serializer.SaveString( stream, clientID, "utf-8" );
			XDR.Translator.Serializer.SaveString( stream, clientUUID, "utf-8" );
			XDR.Translator.Serializer.SaveString( stream, token, "utf-8" );
		}

		public override void Load( System.IO.BinaryReader stream )
		{
			if (!bSubMessageFlag)
			{
				int msgId = IPAddress.NetworkToHostOrder( stream.ReadInt32() );
				if (msgId != nMsgID) {
					throw new XDR.XDRException("ReqNeoWithdrawAccount.Load() - Invalid message identifier");
				}
			}
        
			XDR.Translator.Serializer.LoadMessage( stream, header );   
			serviceDomain = XDR.Translator.Serializer.LoadString( stream, "utf-8" );
			clientID = XDR.Translator.Serializer.LoadString( stream, "utf-8" );
			clientUUID = XDR.Translator.Serializer.LoadString( stream, "utf-8" );
			token = XDR.Translator.Serializer.LoadString( stream, "utf-8" );
		}

		public override void SetSubMessageFlag(bool bSubMessageFlag)
		{
			// Call this before GetLength, Save or Load. Changing it between computing the length
			// and saving leaves the length off by the size of the identifier.
			this.bSubMessageFlag = bSubMessageFlag;
		}
		
		public override bool GetSubMessageFlag()
		{
			return bSubMessageFlag;
		}
	}

}
