/*
 * Packages OAuth credentials as a message made of a version integer, eleven strings and a token
 * expiry held as a long. Unlike the request messages it has no header, so the first field after
 * the optional identifier is version. GetLength, Save and Load visit the fields in declaration
 * order and use GetLongLength, SaveLong and LoadLong for tokenExpireTime, which keeps the size and
 * the wire layout in step. When the sub-message flag is set, no identifier comes before the
 * fields.
 */
using System;
using System.Net;

namespace norveto 
{
	public sealed class ToastLoginReqOAuthData: XDR.IMessage
	{
		public const int nMsgID = 85725946;

		private bool bSubMessageFlag;

		public override int GetID() { return nMsgID; }
		public override string GetName() { return "ToastLoginReqOAuthData"; }

        public ToastLoginReqOAuthData()
        {
			bSubMessageFlag = false;
        }

		public int version; 
		public String verifier; 
		public String consumerKey; 
		public String nonce; 
		public String signatureMethod; 
		public String signature; 
		public String token; 
		/// <summary>
		/// timestamp is carried as a string, unlike tokenExpireTime, so it goes through the UTF-8
		/// string path on the wire.
		/// </summary>
		public String timestamp; 
		public String tokenSecret; 
		public String consumerKeySecret; 
		public String refreshToken; 
		/// <summary>
		/// This is the only 64-bit field and it uses the long serializer calls; changing its type
		/// means changing all three methods together.
		/// </summary>
		public long tokenExpireTime; 
		public String reserved; 
		

		public override int GetLength()
		{
			int nBytes = 0;
			if (!bSubMessageFlag)
			{
				nBytes += XDR.Translator.Serializer.GetIntLength( nMsgID );
			}
			// version is the first field counted, written and read, because this message has no
			// header.
			nBytes += XDR.Translator.Serializer.GetIntLength( version );
			nBytes += XDR.Translator.Serializer.GetStringLength( verifier, "utf-8" );
			nBytes += XDR.Translator.Serializer.GetStringLength( consumerKey, "utf-8" );
			nBytes += XDR.Translator.Serializer.GetStringLength( nonce, "utf-8" );
			nBytes += XDR.Translator.Serializer.GetStringLength( signatureMethod, "utf-8" );
			nBytes += XDR.Translator.Serializer.GetStringLength( signature, "utf-8" );
			nBytes += XDR.Translator.Serializer.GetStringLength( token, "utf-8" );
			nBytes += XDR.Translator.Serializer.GetStringLength( timestamp, "utf-8" );
			nBytes += XDR.Translator.Serializer.GetStringLength( tokenSecret, "utf-8" );
			nBytes += XDR.Translator.Serializer.GetStringLength( consumerKeySecret, "utf-8" );
			nBytes += XDR.Translator.Serializer.GetStringLength( refreshToken, "utf-8" );
			nBytes += XDR.Translator.Serializer.GetLongLength( tokenExpireTime );
			nBytes += XDR.Translator.Serializer.GetStringLength( reserved, "utf-8" );
			return nBytes;

		}

		public override void Save(System.IO.BinaryWriter stream)
		{
			if (!bSubMessageFlag)
			{
				// Written only for standalone use; a parent that nests this message with the flag
				// set relies on the identifier being absent.
				stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
			}
			XDR.Translator.Serializer.SaveInt( stream, version );
			XDR.Translator.Serializer.SaveString( stream, verifier, "utf-8" );
			XDR.Translator.Serializer.SaveString( stream, consumerKey, "utf-8" );
			XDR.Translator.Serializer.SaveString( stream, nonce, "utf-8" );
			XDR.Translator.Serializer.SaveString( stream, signatureMethod, "utf-8" );
			XDR.Translator.Serializer.SaveString( stream, signature, "utf-8" );
			XDR.Translator.Serializer.SaveString( stream, token, "utf-8" );
			XDR.Translator.Serializer.SaveString( stream, timestamp, "utf-8" );
			XDR.Translator.Serializer.SaveString( stream, tokenSecret, "utf-8" );
			XDR.Translator.Serializer.SaveString( stream, consumerKeySecret, "utf-8" );
			XDR.Translator.Serializer.SaveString( stream, refreshToken, "utf-8" );
			// This must stay between refreshToken and reserved, because Load reads a long at
			// exactly this point.
			XDR.Translator.Serializer.SaveLong( stream, tokenExpireTime );
			XDR.Translator.Serializer.SaveString( stream, reserved, "utf-8" );
		}

		public override void Load( System.IO.BinaryReader stream )
		{
			if (!bSubMessageFlag)
			{
				int msgId = IPAddress.NetworkToHostOrder( stream.ReadInt32() );
				if (msgId != nMsgID) {
					// Throws before version is read, so a mismatched stream leaves every field as
					// it was.
					throw new XDR.XDRException("ToastLoginReqOAuthData.Load() - Invalid message identifier");
				}
			}
        
			version = XDR.Translator.Serializer.LoadInt( stream );
			verifier = XDR.Translator.Serializer.LoadString( stream, "utf-8" );
			consumerKey = XDR.Translator.Serializer.LoadString( stream, "utf-8" );
			nonce = XDR.Translator.Serializer.LoadString( stream, "utf-8" );
			signatureMethod = XDR.Translator.Serializer.LoadString( stream, "utf-8" );
			signature = XDR.Translator.Serializer.LoadString( stream, "utf-8" );
			token = XDR.Translator.Serializer.LoadString( stream, "utf-8" );
			timestamp = XDR.Translator.Serializer.LoadString( stream, "utf-8" );
			tokenSecret = XDR.Translator.Serializer.LoadString( stream, "utf-8" );
			consumerKeySecret = XDR.Translator.Serializer.LoadString( stream, "utf-8" );
			refreshToken = XDR.Translator.Serializer.LoadString( stream, "utf-8" );
			// The read order here is the declaration order, so a new field must go in the same
			// position in all three methods.
			tokenExpireTime = XDR.Translator.Serializer.LoadLong( stream );
			reserved = XDR.Translator.Serializer.LoadString( stream, "utf-8" );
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
