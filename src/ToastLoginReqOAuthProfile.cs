/*
 * Holds OAuth profile details as five UTF-8 strings: nickname, profileImageURL, userID,
 * hashedTalkUserID and reserved. It has no header and no nested messages. GetLength, Save and Load
 * each handle the five strings in this order, with the identifier in front only when the
 * sub-message flag is clear.
 */
using System;
using System.Net;

namespace norveto 
{
	public sealed class ToastLoginReqOAuthProfile: XDR.IMessage
	{
		public const int nMsgID = 89094714;

		private bool bSubMessageFlag;

		public override int GetID() { return nMsgID; }
		public override string GetName() { return "ToastLoginReqOAuthProfile"; }

        public ToastLoginReqOAuthProfile()
        {
			bSubMessageFlag = false;
        }

		public String nickname; 
		public String profileImageURL; 
		public String userID; 
		public String hashedTalkUserID; 
		public String reserved; 
		

		/// <summary>
		/// The total is the identifier length, if the message is framed, plus the five string
		/// lengths as the serializer measures them for UTF-8.
		/// </summary>
		public override int GetLength()
		{
			int nBytes = 0;
			if (!bSubMessageFlag)
			{
				nBytes += XDR.Translator.Serializer.GetIntLength( nMsgID );
			}
			nBytes += XDR.Translator.Serializer.GetStringLength( nickname, "utf-8" );
			nBytes += XDR.Translator.Serializer.GetStringLength( profileImageURL, "utf-8" );
			nBytes += XDR.Translator.Serializer.GetStringLength( userID, "utf-8" );
			nBytes += XDR.Translator.Serializer.GetStringLength( hashedTalkUserID, "utf-8" );
			nBytes += XDR.Translator.Serializer.GetStringLength( reserved, "utf-8" );
			return nBytes;

		}

		public override void Save(System.IO.BinaryWriter stream)
		{
			if (!bSubMessageFlag)
			{
				// The identifier comes first and big-endian, so a reader can check the type before
				// parsing any strings.
				stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
			}
			XDR.Translator.Serializer.SaveString( stream, nickname, "utf-8" );
			XDR.Translator.Serializer.SaveString( stream, profileImageURL, "utf-8" );
			XDR.Translator.Serializer.SaveString( stream, userID, "utf-8" );
			XDR.Translator.Serializer.SaveString( stream, hashedTalkUserID, "utf-8" );
			XDR.Translator.Serializer.SaveString( stream, reserved, "utf-8" );
		}

		public override void Load( System.IO.BinaryReader stream )
		{
			if (!bSubMessageFlag)
			{
				int msgId = IPAddress.NetworkToHostOrder( stream.ReadInt32() );
				if (msgId != nMsgID) {
					// A wrong identifier throws before nickname is read, so no field is partly
					// updated.
					throw new XDR.XDRException("ToastLoginReqOAuthProfile.Load() - Invalid message identifier");
				}
			}
        
			nickname = XDR.Translator.Serializer.LoadString( stream, "utf-8" );
			profileImageURL = XDR.Translator.Serializer.LoadString( stream, "utf-8" );
			userID = XDR.Translator.Serializer.LoadString( stream, "utf-8" );
			hashedTalkUserID = XDR.Translator.Serializer.LoadString( stream, "utf-8" );
			reserved = XDR.Translator.Serializer.LoadString( stream, "utf-8" );
		}

		public override void SetSubMessageFlag(bool bSubMessageFlag)
		{
			this.bSubMessageFlag = bSubMessageFlag;
		}
		
		/// <summary>
		/// Reports the framing mode that a parent or caller set through SetSubMessageFlag.
		/// </summary>
		public override bool GetSubMessageFlag()
		{
			return bSubMessageFlag;
		}
	}

}
