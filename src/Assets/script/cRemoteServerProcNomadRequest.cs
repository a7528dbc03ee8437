/*
 * Defines six request messages, each made of a ReqHeader, some string, int and long fields, and
 * one to three further nested messages, and each able to size, write and read itself on a binary
 * stream. Every class follows one layout: an optional leading message ID, then the header, then
 * its scalar fields, then its nested messages. GetLength, Save and Load visit these parts in the
 * same order. Nested messages are created along with their owner, and Load fills those existing
 * instances instead of replacing them. The classes differ only in their IDs and in which fields
 * they carry and where.
 */
using UnityEngine;
using System.IO;
using System.Net.Sockets;
using System.Net;
using XDR;
using XDR.Translator;

namespace norveto
{
	/// <summary>
	/// Carries a member number as a 64-bit long next to the game number, and its only nested
	/// message besides the header is the device data.
	/// </summary>
	public sealed class ReqNeoSetOnline : IMessage
	{
		public const int nMsgID = 123449050;

		/// <summary>
		/// When true, the ID prefix is left out of GetLength, Save and Load together; all three
		/// must see the same value.
		/// </summary>
		private bool    bSubMessageFlag = false;

	    /// <summary>
	    /// Starts non-null, and Load writes into this instance rather than assigning a new one, so
	    /// any reference to it held elsewhere sees the loaded values.
	    /// </summary>
	    public ReqHeader header = new ReqHeader();
	    public string serviceDomain = null;
	    public int gameNo = 0;
	    public long memberNo = 0L;
	    public string endpoint = null;
	    public string clientID = null;
	    public string token = null;
		/// <summary>
		/// Written last, so its bytes follow the token string directly.
		/// </summary>
		public NeoLoginReqBiData biData = new NeoLoginReqBiData();

		public override int GetID()
		{
			return nMsgID;
		}
    
	    public override string GetName()
	    {
	        return "ReqNeoSetOnline";
	    }

		public override int GetLength()
		{
	        int nLength = 0;

			// With the flag false, Save writes nine items: the ID, the header, four strings,
			// gameNo, memberNo and biData. This sum must count the same nine items.
			if (!bSubMessageFlag)
				nLength += Serializer.GetIntLength(nMsgID);

			nLength += Serializer.GetMessageLength(header);
			nLength += Serializer.GetStringLength(serviceDomain, "utf-8");
			nLength += Serializer.GetIntLength(gameNo);
			nLength += Serializer.GetLongLength(memberNo);
			nLength += Serializer.GetStringLength(endpoint, "utf-8");
			nLength += Serializer.GetStringLength(clientID, "utf-8");
			nLength += Serializer.GetStringLength(token, "utf-8");
			nLength += Serializer.GetMessageLength(biData);

			return nLength;
		}
    
		public override void Save(BinaryWriter stream)
	    {
			if (!bSubMessageFlag)
				stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));

			Serializer.SaveMessage(stream, header);
			Serializer.SaveString(stream, serviceDomain, "utf-8");
			Serializer.SaveInt(stream, gameNo);
			// memberNo uses the long routines in all three methods; switching any one of them to
			// the int routines would misalign every later field.
			Serializer.SaveLong(stream, memberNo);
			Serializer.SaveString(stream, endpoint, "utf-8");
			Serializer.SaveString(stream, clientID, "utf-8");
			Serializer.SaveString(stream, token, "utf-8");
			Serializer.SaveMessage(stream, biData);
	    }

		public override void Load(BinaryReader stream)
	    {
			if (!bSubMessageFlag)
			{
				// ReadInt32 followed by NetworkToHostOrder reverses the swap done in Save, so the
				// ID round-trips on a little-endian host.
				int msgID = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());

				if (msgID != nMsgID)
					throw new XDRException("ReqNeoSetOnline.Load() - Invalid message identifier");
			}
	
			// Nested messages are loaded in place; no field reference is reassigned.
			Serializer.LoadMessage(stream, header);
			serviceDomain = Serializer.LoadString(stream, "utf-8");
			gameNo = Serializer.LoadInt(stream);
			memberNo = Serializer.LoadLong(stream);
			endpoint = Serializer.LoadString(stream, "utf-8");
			clientID = Serializer.LoadString(stream, "utf-8");
			token = Serializer.LoadString(stream, "utf-8");
			Serializer.LoadMessage(stream, biData);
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

	/// <summary>
	/// Adds an OAuth provider name and three nested messages (profile, data and device data), which
	/// always follow the scalar fields in that order.
	/// </summary>
	public sealed class ReqNeoLoginByOAuth : IMessage
	{
		public const int nMsgID = 204682122;

		private bool    bSubMessageFlag = false;

	    public ReqHeader header = new ReqHeader();
	    public string serviceDomain = null;
	    public string oAuthProvider = null;
	    public string clientID = null;
	    public int gameNo = 0;
	    public string endpoint = null;
	    public string reserved = null;
		/// <summary>
		/// Load fills these same instances, so each must be non-null before Load is called.
		/// </summary>
		public NeoLoginReqOAuthProfile oAuthProfile = new NeoLoginReqOAuthProfile();
		public NeoLoginReqOAuthData oAuthData = new NeoLoginReqOAuthData();
		public NeoLoginReqBiData biData = new NeoLoginReqBiData();

		public override int GetID()
		{
			return nMsgID;
		}
    
	    public override string GetName()
	    {
	        return "ReqNeoLoginByOAuth";
	    }

		public override int GetLength()
		{
	        int nLength = 0;

			if (!bSubMessageFlag)
				nLength += Serializer.GetIntLength(nMsgID);

			// After the optional ID, this sums ten items: the header, five strings, gameNo and the
			// three nested messages.
			nLength += Serializer.GetMessageLength(header);
			nLength += Serializer.GetStringLength(serviceDomain, "utf-8");
			nLength += Serializer.GetStringLength(oAuthProvider, "utf-8");
			nLength += Serializer.GetStringLength(clientID, "utf-8");
			nLength += Serializer.GetIntLength(gameNo);
			nLength += Serializer.GetStringLength(endpoint, "utf-8");
			nLength += Serializer.GetStringLength(reserved, "utf-8");
			nLength += Serializer.GetMessageLength(oAuthProfile);
			nLength += Serializer.GetMessageLength(oAuthData);
			nLength += Serializer.GetMessageLength(biData);

			return nLength;
		}
    
		public override void Save(BinaryWriter stream)
	    {
			if (!bSubMessageFlag)
				stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));

			Serializer.SaveMessage(stream, header);
			Serializer.SaveString(stream, serviceDomain, "utf-8");
			Serializer.SaveString(stream, oAuthProvider, "utf-8");
			Serializer.SaveString(stream, clientID, "utf-8");
			// gameNo comes after clientID and before endpoint here, a different position from
			// ReqNeoSetOnline, so the byte layout of one class cannot be used to read another.
			Serializer.SaveInt(stream, gameNo);
			Serializer.SaveString(stream, endpoint, "utf-8");
			Serializer.SaveString(stream, reserved, "utf-8");
			Serializer.SaveMessage(stream, oAuthProfile);
			Serializer.SaveMessage(stream, oAuthData);
			Serializer.SaveMessage(stream, biData);
	    }

		public override void Load(BinaryReader stream)
	    {
			if (!bSubMessageFlag)
			{
				int msgID = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());

				// A wrong ID throws XDRException before the header or any field is touched.
				if (msgID != nMsgID)
					throw new XDRException("ReqNeoLoginByOAuth.Load() - Invalid message identifier");
			}
	
			Serializer.LoadMessage(stream, header);
			serviceDomain = Serializer.LoadString(stream, "utf-8");
			oAuthProvider = Serializer.LoadString(stream, "utf-8");
			clientID = Serializer.LoadString(stream, "utf-8");
			gameNo = Serializer.LoadInt(stream);
			endpoint = Serializer.LoadString(stream, "utf-8");
			reserved = Serializer.LoadString(stream, "utf-8");
			Serializer.LoadMessage(stream, oAuthProfile);
			Serializer.LoadMessage(stream, oAuthData);
			Serializer.LoadMessage(stream, biData);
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

	/// <summary>
	/// Same layout as ReqNeoLoginByOAuth, but with clientUUID and token inserted after clientID;
	/// every field after them sits at a later offset.
	/// </summary>
	public sealed class ReqNeoAutoLogin : IMessage
	{
		public const int nMsgID = 74839754;

		private bool    bSubMessageFlag = false;

	    public ReqHeader header = new ReqHeader();
	    public string serviceDomain = null;
	    public string oAuthProvider = null;
	    public string clientID = null;
	    public string clientUUID = null;
	    public string token = null;
	    public int gameNo = 0;
	    public string endpoint = null;
	    public string reserved = null;
		public NeoLoginReqOAuthProfile oAuthProfile = new NeoLoginReqOAuthProfile();
		public NeoLoginReqOAuthData oAuthData = new NeoLoginReqOAuthData();
		public NeoLoginReqBiData biData = new NeoLoginReqBiData();

		public override int GetID()
		{
			return nMsgID;
		}
    
	    public override string GetName()
	    {
	        return "ReqNeoAutoLogin";
	    }

		public override int GetLength()
		{
	        int nLength = 0;

			if (!bSubMessageFlag)
				nLength += Serializer.GetIntLength(nMsgID);

			// After the optional ID, this sums twelve items: the header, seven strings, gameNo and
			// the three nested messages.
			nLength += Serializer.GetMessageLength(header);
			nLength += Serializer.GetStringLength(serviceDomain, "utf-8");
			nLength += Serializer.GetStringLength(oAuthProvider, "utf-8");
			nLength += Serializer.GetStringLength(clientID, "utf-8");
			nLength += Serializer.GetStringLength(clientUUID, "utf-8");
			nLength += Serializer.GetStringLength(token, "utf-8");
			nLength += Serializer.GetIntLength(gameNo);
			nLength += Serializer.GetStringLength(endpoint, "utf-8");
			nLength += Serializer.GetStringLength(reserved, "utf-8");
			nLength += Serializer.GetMessageLength(oAuthProfile);
			nLength += Serializer.GetMessageLength(oAuthData);
			nLength += Serializer.GetMessageLength(biData);

			return nLength;
		}
    
		public override void Save(BinaryWriter stream)
	    {
			if (!bSubMessageFlag)
				stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));

			Serializer.SaveMessage(stream, header);
			Serializer.SaveString(stream, serviceDomain, "utf-8");
			Serializer.SaveString(stream, oAuthProvider, "utf-8");
			Serializer.SaveString(stream, clientID, "utf-8");
			Serializer.SaveString(stream, clientUUID, "utf-8");
			// token directly follows clientUUID in Save, Load and GetLength alike.
			Serializer.SaveString(stream, token, "utf-8");
			Serializer.SaveInt(stream, gameNo);
			Serializer.SaveString(stream, endpoint, "utf-8");
			Serializer.SaveString(stream, reserved, "utf-8");
			Serializer.SaveMessage(stream, oAuthProfile);
			Serializer.SaveMessage(stream, oAuthData);
			Serializer.SaveMessage(stream, biData);
	    }

		public override void Load(BinaryReader stream)
	    {
			if (!bSubMessageFlag)
			{
				int msgID = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());

				if (msgID != nMsgID)
					throw new XDRException("ReqNeoAutoLogin.Load() - Invalid message identifier");
			}
	
			// If a nested Load throws partway through, the fields read before it already hold new
			// values; nothing is rolled back.
			Serializer.LoadMessage(stream, header);
			serviceDomain = Serializer.LoadString(stream, "utf-8");
			oAuthProvider = Serializer.LoadString(stream, "utf-8");
			clientID = Serializer.LoadString(stream, "utf-8");
			clientUUID = Serializer.LoadString(stream, "utf-8");
			token = Serializer.LoadString(stream, "utf-8");
			gameNo = Serializer.LoadInt(stream);
			endpoint = Serializer.LoadString(stream, "utf-8");
			reserved = Serializer.LoadString(stream, "utf-8");
			Serializer.LoadMessage(stream, oAuthProfile);
			Serializer.LoadMessage(stream, oAuthData);
			Serializer.LoadMessage(stream, biData);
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

	/// <summary>
	/// Has no gameNo, memberNo, endpoint or device data; after the header come six strings and then
	/// the profile and data messages.
	/// </summary>
	public sealed class ReqNeoCheckLoginStatus : IMessage
	{
		public const int nMsgID = 186625722;

		private bool    bSubMessageFlag = false;

	    public ReqHeader header = new ReqHeader();
	    public string serviceDomain = null;
	    public string oAuthProvider = null;
	    public string clientID = null;
	    public string clientUUID = null;
	    public string token = null;
	    public string reserved = null;
		public NeoLoginReqOAuthProfile oAuthProfile = new NeoLoginReqOAuthProfile();
		public NeoLoginReqOAuthData oAuthData = new NeoLoginReqOAuthData();

		public override int GetID()
		{
			return nMsgID;
		}
    
	    public override string GetName()
	    {
	        return "ReqNeoCheckLoginStatus";
	    }

		public override int GetLength()
		{
	        int nLength = 0;

			// This counts nine items without the ID prefix; with the flag false, Save writes ten.
			if (!bSubMessageFlag)
				nLength += Serializer.GetIntLength(nMsgID);

			nLength += Serializer.GetMessageLength(header);
			nLength += Serializer.GetStringLength(serviceDomain, "utf-8");
			nLength += Serializer.GetStringLength(oAuthProvider, "utf-8");
			nLength += Serializer.GetStringLength(clientID, "utf-8");
			nLength += Serializer.GetStringLength(clientUUID, "utf-8");
			nLength += Serializer.GetStringLength(token, "utf-8");
			nLength += Serializer.GetStringLength(reserved, "utf-8");
			nLength += Serializer.GetMessageLength(oAuthProfile);
			nLength += Serializer.GetMessageLength(oAuthData);

			return nLength;
		}
    
		public override void Save(BinaryWriter stream)
	    {
			if (!bSubMessageFlag)
				stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));

			Serializer.SaveMessage(stream, header);
			Serializer.SaveString(stream, serviceDomain, "utf-8");
			Serializer.SaveString(stream, oAuthProvider, "utf-8");
			Serializer.SaveString(stream, clientID, "utf-8");
			Serializer.SaveString(stream, clientUUID, "utf-8");
			Serializer.SaveString(stream, token, "utf-8");
			// reserved comes directly before oAuthProfile here because this class has no endpoint
			// field.
			Serializer.SaveString(stream, reserved, "utf-8");
			Serializer.SaveMessage(stream, oAuthProfile);
			Serializer.SaveMessage(stream, oAuthData);
	    }

		public override void Load(BinaryReader stream)
	    {
			if (!bSubMessageFlag)
			{
				int msgID = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());

				if (msgID != nMsgID)
					throw new XDRException("ReqNeoCheckLoginStatus.Load() - Invalid message identifier");
			}
	
			Serializer.LoadMessage(stream, header);
			serviceDomain = Serializer.LoadString(stream, "utf-8");
			oAuthProvider = Serializer.LoadString(stream, "utf-8");
			clientID = Serializer.LoadString(stream, "utf-8");
			clientUUID = Serializer.LoadString(stream, "utf-8");
			token = Serializer.LoadString(stream, "utf-8");
			reserved = Serializer.LoadString(stream, "utf-8");
			// Only two nested messages follow the strings; no device data is read.
			Serializer.LoadMessage(stream, oAuthProfile);
			Serializer.LoadMessage(stream, oAuthData);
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

	/// <summary>
	/// The largest request here: the ReqNeoAutoLogin fields plus memberNo as a long after gameNo,
	/// followed by all three nested messages.
	/// </summary>
	public sealed class ReqNeoUpdateLoginStatus : IMessage
	{
		public const int nMsgID = 114063850;

		private bool    bSubMessageFlag = false;

	    public ReqHeader header = new ReqHeader();
	    public string serviceDomain = null;
	    public string oAuthProvider = null;
	    public string clientID = null;
	    public string clientUUID = null;
	    public string token = null;
	    public int gameNo = 0;
	    public long memberNo = 0L;
	    public string endpoint = null;
	    public string reserved = null;
		public NeoLoginReqOAuthProfile oAuthProfile = new NeoLoginReqOAuthProfile();
		public NeoLoginReqOAuthData oAuthData = new NeoLoginReqOAuthData();
		public NeoLoginReqBiData biData = new NeoLoginReqBiData();

		public override int GetID()
		{
			return nMsgID;
		}
    
	    public override string GetName()
	    {
	        return "ReqNeoUpdateLoginStatus";
	    }

		public override int GetLength()
		{
	        int nLength = 0;

			if (!bSubMessageFlag)
				nLength += Serializer.GetIntLength(nMsgID);

			// After the optional ID, this sums thirteen items: the header, seven strings, gameNo,
			// memberNo and the three nested messages.
			nLength += Serializer.GetMessageLength(header);
			nLength += Serializer.GetStringLength(serviceDomain, "utf-8");
			nLength += Serializer.GetStringLength(oAuthProvider, "utf-8");
			nLength += Serializer.GetStringLength(clientID, "utf-8");
			nLength += Serializer.GetStringLength(clientUUID, "utf-8");
			nLength += Serializer.GetStringLength(token, "utf-8");
			nLength += Serializer.GetIntLength(gameNo);
			nLength += Serializer.GetLongLength(memberNo);
			nLength += Serializer.GetStringLength(endpoint, "utf-8");
			nLength += Serializer.GetStringLength(reserved, "utf-8");
			nLength += Serializer.GetMessageLength(oAuthProfile);
			nLength += Serializer.GetMessageLength(oAuthData);
			nLength += Serializer.GetMessageLength(biData);

			return nLength;
		}
    
		public override void Save(BinaryWriter stream)
	    {
			if (!bSubMessageFlag)
				stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));

			Serializer.SaveMessage(stream, header);
			Serializer.SaveString(stream, serviceDomain, "utf-8");
			Serializer.SaveString(stream, oAuthProvider, "utf-8");
			Serializer.SaveString(stream, clientID, "utf-8");
			Serializer.SaveString(stream, clientUUID, "utf-8");
			Serializer.SaveString(stream, token, "utf-8");
			Serializer.SaveInt(stream, gameNo);
			Serializer.SaveLong(stream, memberNo);
			Serializer.SaveString(stream, endpoint, "utf-8");
			Serializer.SaveString(stream, reserved, "utf-8");
			Serializer.SaveMessage(stream, oAuthProfile);
			Serializer.SaveMessage(stream, oAuthData);
			Serializer.SaveMessage(stream, biData);
	    }

		public override void Load(BinaryReader stream)
	    {
			if (!bSubMessageFlag)
			{
				int msgID = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());

				if (msgID != nMsgID)
					throw new XDRException("ReqNeoUpdateLoginStatus.Load() - Invalid message identifier");
			}
	
			Serializer.LoadMessage(stream, header);
			serviceDomain = Serializer.LoadString(stream, "utf-8");
			oAuthProvider = Serializer.LoadString(stream, "utf-8");
			clientID = Serializer.LoadString(stream, "utf-8");
			clientUUID = Serializer.LoadString(stream, "utf-8");
			token = Serializer.LoadString(stream, "utf-8");
			gameNo = Serializer.LoadInt(stream);
			// As in ReqNeoSetOnline, memberNo directly follows gameNo, but here both come after
			// clientUUID and token.
			memberNo = Serializer.LoadLong(stream);
			endpoint = Serializer.LoadString(stream, "utf-8");
			reserved = Serializer.LoadString(stream, "utf-8");
			Serializer.LoadMessage(stream, oAuthProfile);
			Serializer.LoadMessage(stream, oAuthData);
			Serializer.LoadMessage(stream, biData);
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

	/// <summary>
	/// Carries clientUUID and token but no OAuth provider or OAuth messages; the device data is its
	/// only nested message besides the header.
	/// </summary>
	public sealed class ReqNeoGuestLogin : IMessage
	{
		public const int nMsgID = 81057546;

		private bool    bSubMessageFlag = false;

	    public ReqHeader header = new ReqHeader();
	    public string serviceDomain = null;
	    public string clientID = null;
	    public string clientUUID = null;
	    public string token = null;
	    public int gameNo = 0;
	    public string endpoint = null;
	    public string reserved = null;
		public NeoLoginReqBiData biData = new NeoLoginReqBiData();

		public override int GetID()
		{
			return nMsgID;
		}
    
	    public override string GetName()
	    {
	        return "ReqNeoGuestLogin";
	    }

		public override int GetLength()
		{
	        int nLength = 0;

			if (!bSubMessageFlag)
				nLength += Serializer.GetIntLength(nMsgID);

			// After the optional ID, this sums nine items: the header, six strings, gameNo and
			// biData.
			nLength += Serializer.GetMessageLength(header);
			nLength += Serializer.GetStringLength(serviceDomain, "utf-8");
			nLength += Serializer.GetStringLength(clientID, "utf-8");
			nLength += Serializer.GetStringLength(clientUUID, "utf-8");
			nLength += Serializer.GetStringLength(token, "utf-8");
			nLength += Serializer.GetIntLength(gameNo);
			nLength += Serializer.GetStringLength(endpoint, "utf-8");
			nLength += Serializer.GetStringLength(reserved, "utf-8");
			nLength += Serializer.GetMessageLength(biData);

			return nLength;
		}
    
		public override void Save(BinaryWriter stream)
	    {
			if (!bSubMessageFlag)
				stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));

			Serializer.SaveMessage(stream, header);
			Serializer.SaveString(stream, serviceDomain, "utf-8");
			Serializer.SaveString(stream, clientID, "utf-8");
			Serializer.SaveString(stream, clientUUID, "utf-8");
			Serializer.SaveString(stream, token, "utf-8");
			Serializer.SaveInt(stream, gameNo);
			Serializer.SaveString(stream, endpoint, "utf-8");
			Serializer.SaveString(stream, reserved, "utf-8");
			// biData closes the message, and Load reads it last to match.
			Serializer.SaveMessage(stream, biData);
	    }

		public override void Load(BinaryReader stream)
	    {
			if (!bSubMessageFlag)
			{
				int msgID = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());

				// The ID is checked only for a standalone message; with the flag set, reading
				// starts at the header.
				if (msgID != nMsgID)
					throw new XDRException("ReqNeoGuestLogin.Load() - Invalid message identifier");
			}
	
			Serializer.LoadMessage(stream, header);
			serviceDomain = Serializer.LoadString(stream, "utf-8");
			clientID = Serializer.LoadString(stream, "utf-8");
			clientUUID = Serializer.LoadString(stream, "utf-8");
			token = Serializer.LoadString(stream, "utf-8");
			gameNo = Serializer.LoadInt(stream);
			endpoint = Serializer.LoadString(stream, "utf-8");
			reserved = Serializer.LoadString(stream, "utf-8");
			Serializer.LoadMessage(stream, biData);
	    }

		/// <summary>
		/// Set this before calling GetLength, Save or Load, so all three agree on whether the ID
		/// prefix is present.
		/// </summary>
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
