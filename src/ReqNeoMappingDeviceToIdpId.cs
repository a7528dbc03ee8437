/*
 * Serializes a request that carries device identifiers (gameNo, machineID, mac, udid), OAuth
 * provider details, a reserved string and three nested messages, all behind a common header. The
 * strings and the integer are written first in a fixed order, followed by oAuthProfile, oAuthData
 * and biData. GetLength totals the same fields, so a caller can size a buffer before calling Save.
 * Load reads the fields back in Save's order, after checking the leading identifier when the
 * object is top-level.
 */
using System;
using System.Net;

namespace norveto 
{
	public sealed class ReqNeoMappingDeviceToIdpId: XDR.IMessage
	{
		public const int nMsgID = 211826058;

		/// <summary>
		/// Set to false in the constructor, so a newly built request is framed as top-level, with
		/// its identifier prefix.
		/// </summary>
		private bool bSubMessageFlag;

		public override int GetID() { return nMsgID; }
		public override string GetName() { return "ReqNeoMappingDeviceToIdpId"; }

        public ReqNeoMappingDeviceToIdpId()
        {
			bSubMessageFlag = false;
        }

		public ReqHeader header = new ReqHeader();
		public String serviceDomain; 
		public int gameNo; 
		public String machineID; 
		public String mac; 
		public String udid; 
		public String oAuthProvider; 
		public String clientID; 
		public String endpoint; 
		/// <summary>
		/// The nested messages are never null after construction. Load relies on this, because it
		/// fills them in place instead of assigning new ones.
		/// </summary>
		public NeoLoginReqOAuthProfile oAuthProfile = new NeoLoginReqOAuthProfile();
		public NeoLoginReqOAuthData oAuthData = new NeoLoginReqOAuthData();
		public String reserved; 
		public NeoLoginReqBiData biData = new NeoLoginReqBiData();
		

		public override int GetLength()
		{
			int nBytes = 0;
			if (!bSubMessageFlag)
			{
				// The identifier is counted only when Save will actually write it; a nested
				// instance leaves it out.
				nBytes += XDR.Translator.Serializer.GetIntLength( nMsgID );
			}
			nBytes += XDR.Translator.Serializer.GetMessageLength( header );
			nBytes += XDR.Translator.Serializer.GetStringLength( serviceDomain, "utf-8" );
			nBytes += XDR.Translator.Serializer.GetIntLength( gameNo );
			nBytes += XDR.Translator.Serializer.GetStringLength( machineID, "utf-8" );
			nBytes += XDR.Translator.Serializer.GetStringLength( mac, "utf-8" );
			nBytes += XDR.Translator.Serializer.GetStringLength( udid, "utf-8" );
			nBytes += XDR.Translator.Serializer.GetStringLength( oAuthProvider, "utf-8" );
			nBytes += XDR.Translator.Serializer.GetStringLength( clientID, "utf-8" );
			nBytes += XDR.Translator.Serializer.GetStringLength( endpoint, "utf-8" );
			nBytes += XDR.Translator.Serializer.GetStringLength( reserved, "utf-8" );
			nBytes += XDR.Translator.Serializer.GetMessageLength( oAuthProfile );
			nBytes += XDR.Translator.Serializer.GetMessageLength( oAuthData );
			nBytes += XDR.Translator.Serializer.GetMessageLength( biData );
			return nBytes;

		}

		public override void Save(System.IO.BinaryWriter stream)
		{
			if (!bSubMessageFlag)
			{
				// Converted to network order so the peer reads the identifier big-endian whatever
				// the host's byte order.
				stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
			}
			XDR.Translator.Serializer.SaveMessage( stream, header );
			XDR.Translator.Serializer.SaveString( stream, serviceDomain, "utf-8" );
			XDR.Translator.Serializer.SaveInt( stream, gameNo );
			XDR.Translator.Serializer.SaveString( stream, machineID, "utf-8" );
			XDR.Translator.Serializer.SaveString( stream, mac, "utf-8" );
			XDR.Translator.Serializer.SaveString( stream, udid, "utf-8" );
			XDR.Translator.Serializer.SaveString( stream, oAuthProvider, "utf-8" );
			XDR.Translator.Serializer.SaveString( stream, clientID, "utf-8" );
			XDR.Translator.Serializer.SaveString( stream, endpoint, "utf-8" );
			// On the wire, reserved comes before the nested messages, even though it is declared
			// between oAuthData and biData.
			XDR.Translator.Serializer.SaveString( stream, reserved, "utf-8" );
			XDR.Translator.Serializer.SaveMessage( stream, oAuthProfile );
			XDR.Translator.Serializer.SaveMessage( stream, oAuthData );
			XDR.Translator.Serializer.SaveMessage( stream, biData );
		}

		public override void Load( System.IO.BinaryReader stream )
		{
			if (!bSubMessageFlag)
			{
				int msgId = IPAddress.NetworkToHostOrder( stream.ReadInt32() );
				// Rejects a stream whose first integer is another message's identifier, before any
				// field is overwritten.
				if (msgId != nMsgID) {
					throw new XDR.XDRException("ReqNeoMappingDeviceToIdpId.Load() - Invalid message identifier");
				}
			}
        
			XDR.Translator.Serializer.LoadMessage( stream, header );   
			serviceDomain = XDR.Translator.Serializer.LoadString( stream, "utf-8" );
			gameNo = XDR.Translator.Serializer.LoadInt( stream );
			machineID = XDR.Translator.Serializer.LoadString( stream, "utf-8" );
			mac = XDR.Translator.Serializer.LoadString( stream, "utf-8" );
			udid = XDR.Translator.Serializer.LoadString( stream, "utf-8" );
			oAuthProvider = XDR.Translator.Serializer.LoadString( stream, "utf-8" );
			clientID = XDR.Translator.Serializer.LoadString( stream, "utf-8" );
			endpoint = XDR.Translator.Serializer.LoadString( stream, "utf-8" );
			// This must stay the last string read; the three LoadMessage calls after it read the
			// nested messages in the order Save wrote them.
			reserved = XDR.Translator.Serializer.LoadString( stream, "utf-8" );
			XDR.Translator.Serializer.LoadMessage( stream, oAuthProfile );   
			XDR.Translator.Serializer.LoadMessage( stream, oAuthData );   
			XDR.Translator.Serializer.LoadMessage( stream, biData );   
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
