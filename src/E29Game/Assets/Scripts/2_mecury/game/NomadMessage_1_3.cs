/*
 * Defines request messages for a binary protocol, where each class turns its public fields into
 * bytes and back through the XDR Serializer. A sender fills the fields, calls GetLength to size
 * the output and Save to write it. A receiver calls Load on a new or reused instance, which fills
 * the same fields in the same order. Unless the sub-message flag is set, each message starts with
 * its own ID in network byte order, and Load rejects any other ID. Lists go out as a four-byte
 * count followed by the items, and every string in these classes uses utf-8.
 */
using XDR;
using XDR.Translator;

namespace norveto
{


	/// <summary>
	/// Wire order is ID, header, memberNo, gameNo, recommenderMemberNo; GetLength, Save and Load
	/// must all follow this sequence.
	/// </summary>
	public sealed class ReqSetGameRecommender : IMessage {
		/// <summary>
		/// Identifies this message on the wire; Load compares the first integer it reads against
		/// this value, so two classes sharing a value could not be told apart.
		/// </summary>
		public const int nMsgID = 14768762;
		/// <summary>
		/// When true, the message is treated as embedded in another, so the ID prefix is left out
		/// of GetLength, Save and Load alike; writer and reader must agree on it or every following
		/// field shifts by the width of the ID.
		/// </summary>
		private bool bSubMessageFlag;
		
		public ReqSetGameRecommender()
		{
			// A new instance is a top-level message, so its ID is written and checked until
			// SetSubMessageFlag(true) is called.
			bSubMessageFlag = false;
		}
		
		/// <summary>
		/// Load passes this existing object to Serializer.LoadMessage instead of assigning a new
		/// one, so the instance created here is the one that receives the decoded header.
		/// </summary>
		public ReqHeader header = new ReqHeader();
		public long memberNo;
		public int gameNo;
		public long recommenderMemberNo;

		/// <summary>
		/// Returns the constant, so callers can dispatch on the message type without touching a
		/// stream.
		/// </summary>
		public override int GetID()
		{
			return nMsgID;
		}
		
		/// <summary>
		/// Returns a fixed string rather than one taken from the runtime type, so renaming the
		/// class does not change it.
		/// </summary>
		public override string GetName()
		{
			return "ReqSetGameRecommender";
		}
		
		/// <summary>
		/// Adds up the sizes Serializer reports for each field, in the order Save writes them; the
		/// result only matches the bytes written if the sub-message flag has the same value here as
		/// when Save runs.
		/// </summary>
		public override int GetLength()
		{
			int nLength = 0;
			if ( !bSubMessageFlag ) {
				// Counted only for a top-level message, mirroring the conditional write in Save.
				nLength += Serializer.GetIntLength(nMsgID);
			}
			nLength += Serializer.GetMessageLength(header);
			nLength += Serializer.GetLongLength(memberNo);
			nLength += Serializer.GetIntLength(gameNo);
			nLength += Serializer.GetLongLength(recommenderMemberNo);
			return nLength;
		}
		
		public override void Save(System.IO.BinaryWriter stream)
		{
			if ( !bSubMessageFlag ) {
				// HostToNetworkOrder swaps the bytes on a little-endian host, and BinaryWriter
				// writes integers little-endian, so the ID reaches the wire most significant byte
				// first.
				stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));
			}
			Serializer.SaveMessage(stream, header);
			Serializer.SaveLong(stream, memberNo);
			Serializer.SaveInt(stream, gameNo);
			Serializer.SaveLong(stream, recommenderMemberNo);
		}
		
		/// <summary>
		/// Reads fields in exactly the order Save wrote them; any difference in order or type
		/// misaligns every later field.
		/// </summary>
		public override void Load(System.IO.BinaryReader stream)
		{
			if ( !bSubMessageFlag ) {
				int nRecvMsgID = System.Net.IPAddress.NetworkToHostOrder(
					stream.ReadInt32());
				// On a mismatch the exception is thrown after four bytes have been consumed and
				// before any field is assigned, so the instance keeps its previous values.
				if (nRecvMsgID != nMsgID) {
					throw new XDRException("ReqSetGameRecommender.Load() - " +
					"Invalid message identifier");
				}
			}
			Serializer.LoadMessage(stream, header);
			memberNo = Serializer.LoadLong(stream);
			gameNo = Serializer.LoadInt(stream);
			recommenderMemberNo = Serializer.LoadLong(stream);
		}
		
		/// <summary>
		/// Set this before GetLength, Save or Load; changing it between GetLength and Save makes
		/// the computed length differ from the bytes written.
		/// </summary>
		public override void SetSubMessageFlag(bool bSubMessageFlag)
		{
			this.bSubMessageFlag = bSubMessageFlag;
		}
		
		/// <summary>
		/// Reports the value last set, which is false after construction.
		/// </summary>
		public override bool GetSubMessageFlag()
		{
			return bSubMessageFlag;
		}
	};


	/// <summary>
	/// Wire order is ID, header, memberNo, gameNo, registrationType, offset, count, with the paging
	/// pair offset and count at the end.
	/// </summary>
	public sealed class ReqGetGameRecommender : IMessage {
		public const int nMsgID = 57409290;
		private bool bSubMessageFlag;
		
		public ReqGetGameRecommender()
		{
			bSubMessageFlag = false;
		}
		
		public ReqHeader header = new ReqHeader();
		public long memberNo;
		public int gameNo;
		/// <summary>
		/// A signed byte, so it holds only values from -128 to 127.
		/// </summary>
		public sbyte registrationType;
		public int offset;
		public int count;

		public override int GetID()
		{
			return nMsgID;
		}
		
		public override string GetName()
		{
			return "ReqGetGameRecommender";
		}
		
		public override int GetLength()
		{
			int nLength = 0;
			if ( !bSubMessageFlag ) {
				nLength += Serializer.GetIntLength(nMsgID);
			}
			nLength += Serializer.GetMessageLength(header);
			nLength += Serializer.GetLongLength(memberNo);
			nLength += Serializer.GetIntLength(gameNo);
			// registrationType goes through the sbyte-specific Serializer methods in GetLength,
			// Save and Load, so its size and encoding stay separate from the int fields around it.
			nLength += Serializer.GetSByteLength(registrationType);
			nLength += Serializer.GetIntLength(offset);
			nLength += Serializer.GetIntLength(count);
			return nLength;
		}
		
		public override void Save(System.IO.BinaryWriter stream)
		{
			if ( !bSubMessageFlag ) {
				stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));
			}
			Serializer.SaveMessage(stream, header);
			Serializer.SaveLong(stream, memberNo);
			Serializer.SaveInt(stream, gameNo);
			// Written between gameNo and offset, and Load reads it back at the same point.
			Serializer.SaveSByte(stream, registrationType);
			Serializer.SaveInt(stream, offset);
			Serializer.SaveInt(stream, count);
		}
		
		public override void Load(System.IO.BinaryReader stream)
		{
			if ( !bSubMessageFlag ) {
				int nRecvMsgID = System.Net.IPAddress.NetworkToHostOrder(
					stream.ReadInt32());
				if (nRecvMsgID != nMsgID) {
					throw new XDRException("ReqGetGameRecommender.Load() - " +
					"Invalid message identifier");
				}
			}
			Serializer.LoadMessage(stream, header);
			memberNo = Serializer.LoadLong(stream);
			gameNo = Serializer.LoadInt(stream);
			registrationType = Serializer.LoadSByte(stream);
			offset = Serializer.LoadInt(stream);
			count = Serializer.LoadInt(stream);
		}
		
		public override void SetSubMessageFlag(bool bSubMessageFlag)
		{
			this.bSubMessageFlag = bSubMessageFlag;
		}
		
		public override bool GetSubMessageFlag()
		{
			return bSubMessageFlag;
		}
	};


	/// <summary>
	/// Carries only a header and a list of member numbers; ReqGetLastLoginDeviceKeyList and
	/// ReqGetOAuthIdListByMemberNoList use the same layout, so nMsgID is the only thing on the wire
	/// that tells the three apart, and with the sub-message flag set their bytes are identical.
	/// </summary>
	public sealed class ReqGetPhotoUrlList : IMessage {
		public const int nMsgID = 154287290;
		private bool bSubMessageFlag;
		
		public ReqGetPhotoUrlList()
		{
			bSubMessageFlag = false;
		}
		
		public ReqHeader header = new ReqHeader();
		/// <summary>
		/// Created here so GetLength, Save and Load can iterate or clear it directly; Load refills
		/// this same list rather than replacing it.
		/// </summary>
		public System.Collections.Generic.List<long> memberNoList = new System.Collections.Generic.List<long>();

		public override int GetID()
		{
			return nMsgID;
		}
		
		public override string GetName()
		{
			return "ReqGetPhotoUrlList";
		}
		
		public override int GetLength()
		{
			int nLength = 0;
			if ( !bSubMessageFlag ) {
				nLength += Serializer.GetIntLength(nMsgID);
			}
			nLength += Serializer.GetMessageLength(header);
			// Four bytes for the item count, matching the raw int that Save writes with
			// stream.Write rather than through Serializer. For example, three member numbers add 4
			// plus three GetLongLength values to the ID and header sizes, and an empty list still
			// adds the 4.
			nLength += 4;
			foreach(long obj in memberNoList) {
				nLength += Serializer.GetLongLength(obj);
			}
			return nLength;
		}
		
		public override void Save(System.IO.BinaryWriter stream)
		{
			if ( !bSubMessageFlag ) {
				stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));
			}
			Serializer.SaveMessage(stream, header);
			// The count goes before the items so Load knows how many longs to read; for three
			// entries this Write puts the bytes 00 00 00 03 on the wire.
			stream.Write(System.Net.IPAddress.HostToNetworkOrder(memberNoList.Count));
			foreach(long obj in memberNoList) {
				Serializer.SaveLong(stream, obj);
			}
		}
		
		public override void Load(System.IO.BinaryReader stream)
		{
			if ( !bSubMessageFlag ) {
				int nRecvMsgID = System.Net.IPAddress.NetworkToHostOrder(
					stream.ReadInt32());
				if (nRecvMsgID != nMsgID) {
					throw new XDRException("ReqGetPhotoUrlList.Load() - " +
					"Invalid message identifier");
				}
			}
			Serializer.LoadMessage(stream, header);
			// Cleared first so loading into a reused instance replaces the old entries instead of
			// appending to them.
			memberNoList.Clear();
			// Read as a raw int in network order, the counterpart of the Write in Save.
			int nMemberNoListCount = System.Net.IPAddress.NetworkToHostOrder(
				stream.ReadInt32());
			// A count of zero or below runs no iterations and leaves the list empty; otherwise
			// exactly that many longs are read.
			for (int i=0; i<nMemberNoListCount; i++) {
				long memberNoTemp = Serializer.LoadLong(stream);
				memberNoList.Add(memberNoTemp);
			}
		}
		
		public override void SetSubMessageFlag(bool bSubMessageFlag)
		{
			this.bSubMessageFlag = bSubMessageFlag;
		}
		
		public override bool GetSubMessageFlag()
		{
			return bSubMessageFlag;
		}
	};


	/// <summary>
	/// Same wire layout as ReqGetPhotoUrlList, told apart only by nMsgID.
	/// </summary>
	public sealed class ReqGetLastLoginDeviceKeyList : IMessage {
		public const int nMsgID = 258773370;
		private bool bSubMessageFlag;
		
		public ReqGetLastLoginDeviceKeyList()
		{
			bSubMessageFlag = false;
		}
		
		public ReqHeader header = new ReqHeader();
		public System.Collections.Generic.List<long> memberNoList = new System.Collections.Generic.List<long>();

		public override int GetID()
		{
			return nMsgID;
		}
		
		public override string GetName()
		{
			return "ReqGetLastLoginDeviceKeyList";
		}
		
		public override int GetLength()
		{
			int nLength = 0;
			if ( !bSubMessageFlag ) {
				nLength += Serializer.GetIntLength(nMsgID);
			}
			nLength += Serializer.GetMessageLength(header);
			// Four bytes for the count prefix, which Save writes as a raw int.
			nLength += 4;
			foreach(long obj in memberNoList) {
				nLength += Serializer.GetLongLength(obj);
			}
			return nLength;
		}
		
		public override void Save(System.IO.BinaryWriter stream)
		{
			if ( !bSubMessageFlag ) {
				stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));
			}
			Serializer.SaveMessage(stream, header);
			stream.Write(System.Net.IPAddress.HostToNetworkOrder(memberNoList.Count));
			foreach(long obj in memberNoList) {
				Serializer.SaveLong(stream, obj);
			}
		}
		
		public override void Load(System.IO.BinaryReader stream)
		{
			if ( !bSubMessageFlag ) {
				int nRecvMsgID = System.Net.IPAddress.NetworkToHostOrder(
					stream.ReadInt32());
				if (nRecvMsgID != nMsgID) {
					throw new XDRException("ReqGetLastLoginDeviceKeyList.Load() - " +
					"Invalid message identifier");
				}
			}
			Serializer.LoadMessage(stream, header);
			// Cleared so a reused instance holds only the numbers read from this stream.
			memberNoList.Clear();
			int nMemberNoListCount = System.Net.IPAddress.NetworkToHostOrder(
				stream.ReadInt32());
			// A non-positive count yields an empty list.
			for (int i=0; i<nMemberNoListCount; i++) {
				long memberNoTemp = Serializer.LoadLong(stream);
				memberNoList.Add(memberNoTemp);
			}
		}
		
		public override void SetSubMessageFlag(bool bSubMessageFlag)
		{
			this.bSubMessageFlag = bSubMessageFlag;
		}
		
		public override bool GetSubMessageFlag()
		{
			return bSubMessageFlag;
		}
	};


	/// <summary>
	/// Same layout as the other requests that carry only a member-number list; only nMsgID differs.
	/// </summary>
	public sealed class ReqGetOAuthIdListByMemberNoList : IMessage {
		public const int nMsgID = 21560218;
		private bool bSubMessageFlag;
		
		public ReqGetOAuthIdListByMemberNoList()
		{
			bSubMessageFlag = false;
		}
		
		public ReqHeader header = new ReqHeader();
		public System.Collections.Generic.List<long> memberNoList = new System.Collections.Generic.List<long>();

		public override int GetID()
		{
			return nMsgID;
		}
		
		public override string GetName()
		{
			return "ReqGetOAuthIdListByMemberNoList";
		}
		
		public override int GetLength()
		{
			int nLength = 0;
			if ( !bSubMessageFlag ) {
				nLength += Serializer.GetIntLength(nMsgID);
			}
			nLength += Serializer.GetMessageLength(header);
			// The count prefix is a plain four-byte int, not sized through Serializer.
			nLength += 4;
			foreach(long obj in memberNoList) {
				nLength += Serializer.GetLongLength(obj);
			}
			return nLength;
		}
		
		public override void Save(System.IO.BinaryWriter stream)
		{
			if ( !bSubMessageFlag ) {
				stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));
			}
			Serializer.SaveMessage(stream, header);
			stream.Write(System.Net.IPAddress.HostToNetworkOrder(memberNoList.Count));
			foreach(long obj in memberNoList) {
				Serializer.SaveLong(stream, obj);
			}
		}
		
		public override void Load(System.IO.BinaryReader stream)
		{
			if ( !bSubMessageFlag ) {
				int nRecvMsgID = System.Net.IPAddress.NetworkToHostOrder(
					stream.ReadInt32());
				if (nRecvMsgID != nMsgID) {
					throw new XDRException("ReqGetOAuthIdListByMemberNoList.Load() - " +
					"Invalid message identifier");
				}
			}
			Serializer.LoadMessage(stream, header);
			// Cleared before refilling so earlier contents never survive a Load.
			memberNoList.Clear();
			int nMemberNoListCount = System.Net.IPAddress.NetworkToHostOrder(
				stream.ReadInt32());
			for (int i=0; i<nMemberNoListCount; i++) {
				long memberNoTemp = Serializer.LoadLong(stream);
				memberNoList.Add(memberNoTemp);
			}
		}
		
		public override void SetSubMessageFlag(bool bSubMessageFlag)
		{
			this.bSubMessageFlag = bSubMessageFlag;
		}
		
		public override bool GetSubMessageFlag()
		{
			return bSubMessageFlag;
		}
	};


	/// <summary>
	/// Wire order is ID, header, serviceDomain, oauthProvider, gameNo, then the counted
	/// oauthIdList. gameNo is declared after the list but written before it, so the wire order is
	/// set by Save and Load, not by the field declarations.
	/// </summary>
	public sealed class ReqGetMemberNoListByOauthIdList : IMessage {
		public const int nMsgID = 125032874;
		private bool bSubMessageFlag;
		
		public ReqGetMemberNoListByOauthIdList()
		{
			bSubMessageFlag = false;
		}
		
		public ReqHeader header = new ReqHeader();
		public string serviceDomain;
		public string oauthProvider;
		/// <summary>
		/// Each entry goes out as its own utf-8 string after a four-byte count.
		/// </summary>
		public System.Collections.Generic.List<string> oauthIdList = new System.Collections.Generic.List<string>();
		public int gameNo;

		public override int GetID()
		{
			return nMsgID;
		}
		
		public override string GetName()
		{
			return "ReqGetMemberNoListByOauthIdList";
		}
		
		public override int GetLength()
		{
			int nLength = 0;
			if ( !bSubMessageFlag ) {
				nLength += Serializer.GetIntLength(nMsgID);
			}
			nLength += Serializer.GetMessageLength(header);
			nLength += Serializer.GetStringLength(serviceDomain, "utf-8");
			nLength += Serializer.GetStringLength(oauthProvider, "utf-8");
			// The total does not depend on the order of these additions, but each field added here
			// needs a matching step in Save and Load.
			nLength += Serializer.GetIntLength(gameNo);
			nLength += 4;
			foreach(string obj in oauthIdList) {
				// Passes the same encoding name that Save uses for these strings, so the computed
				// size and the written bytes are based on the same encoding.
				nLength += Serializer.GetStringLength(obj, "utf-8");
			}
			return nLength;
		}
		
		public override void Save(System.IO.BinaryWriter stream)
		{
			if ( !bSubMessageFlag ) {
				stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));
			}
			Serializer.SaveMessage(stream, header);
			Serializer.SaveString(stream, serviceDomain, "utf-8");
			Serializer.SaveString(stream, oauthProvider, "utf-8");
			// gameNo sits between the two strings and the list, and Load reads it at that same
			// point.
			Serializer.SaveInt(stream, gameNo);
			stream.Write(System.Net.IPAddress.HostToNetworkOrder(oauthIdList.Count));
			foreach(string obj in oauthIdList) {
				Serializer.SaveString(stream, obj, "utf-8");
			}
		}
		
		public override void Load(System.IO.BinaryReader stream)
		{
			if ( !bSubMessageFlag ) {
				int nRecvMsgID = System.Net.IPAddress.NetworkToHostOrder(
					stream.ReadInt32());
				if (nRecvMsgID != nMsgID) {
					throw new XDRException("ReqGetMemberNoListByOauthIdList.Load() - " +
					"Invalid message identifier");
				}
			}
			Serializer.LoadMessage(stream, header);
			serviceDomain = Serializer.LoadString(stream, "utf-8");
			oauthProvider = Serializer.LoadString(stream, "utf-8");
			gameNo = Serializer.LoadInt(stream);
			// Emptied before the count is read so a reused instance does not keep ids from an
			// earlier message.
			oauthIdList.Clear();
			int nOauthIdListCount = System.Net.IPAddress.NetworkToHostOrder(
				stream.ReadInt32());
			// Reads exactly the count that was sent; zero or a negative count leaves the list
			// empty.
			for (int i=0; i<nOauthIdListCount; i++) {
				string oauthIdTemp = Serializer.LoadString(stream, "utf-8");
				oauthIdList.Add(oauthIdTemp);
			}
		}
		
		public override void SetSubMessageFlag(bool bSubMessageFlag)
		{
			this.bSubMessageFlag = bSubMessageFlag;
		}
		
		public override bool GetSubMessageFlag()
		{
			return bSubMessageFlag;
		}
	};


	/// <summary>
	/// Wire order is ID, header, gameNo, idpCode, then the counted idpIdList;
	/// ReqGetMemberNoListByGameIdpIdList has the same fields in the same order, so only nMsgID
	/// separates the two.
	/// </summary>
	public sealed class ReqGetMemberNoListByIdpIdList : IMessage {
		public const int nMsgID = 222375354;
		private bool bSubMessageFlag;
		
		public ReqGetMemberNoListByIdpIdList()
		{
			bSubMessageFlag = false;
		}
		
		public ReqHeader header = new ReqHeader();
		public int gameNo;
		public string idpCode;
		public System.Collections.Generic.List<string> idpIdList = new System.Collections.Generic.List<string>();

		public override int GetID()
		{
			return nMsgID;
		}
		
		public override string GetName()
		{
			return "ReqGetMemberNoListByIdpIdList";
		}
		
		public override int GetLength()
		{
			int nLength = 0;
			if ( !bSubMessageFlag ) {
				nLength += Serializer.GetIntLength(nMsgID);
			}
			nLength += Serializer.GetMessageLength(header);
			nLength += Serializer.GetIntLength(gameNo);
			nLength += Serializer.GetStringLength(idpCode, "utf-8");
			// Four bytes for the list count, then each string's size.
			nLength += 4;
			foreach(string obj in idpIdList) {
				nLength += Serializer.GetStringLength(obj, "utf-8");
			}
			return nLength;
		}
		
		public override void Save(System.IO.BinaryWriter stream)
		{
			if ( !bSubMessageFlag ) {
				stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));
			}
			Serializer.SaveMessage(stream, header);
			Serializer.SaveInt(stream, gameNo);
			Serializer.SaveString(stream, idpCode, "utf-8");
			// The count is written as a raw int in network order, outside Serializer, and Load
			// reads it back the same way.
			stream.Write(System.Net.IPAddress.HostToNetworkOrder(idpIdList.Count));
			foreach(string obj in idpIdList) {
				Serializer.SaveString(stream, obj, "utf-8");
			}
		}
		
		public override void Load(System.IO.BinaryReader stream)
		{
			if ( !bSubMessageFlag ) {
				int nRecvMsgID = System.Net.IPAddress.NetworkToHostOrder(
					stream.ReadInt32());
				if (nRecvMsgID != nMsgID) {
					throw new XDRException("ReqGetMemberNoListByIdpIdList.Load() - " +
					"Invalid message identifier");
				}
			}
			Serializer.LoadMessage(stream, header);
			gameNo = Serializer.LoadInt(stream);
			idpCode = Serializer.LoadString(stream, "utf-8");
			// Cleared so only the ids from this stream remain.
			idpIdList.Clear();
			int nIdpIdListCount = System.Net.IPAddress.NetworkToHostOrder(
				stream.ReadInt32());
			// A non-positive count leaves idpIdList empty.
			for (int i=0; i<nIdpIdListCount; i++) {
				string idpIdTemp = Serializer.LoadString(stream, "utf-8");
				idpIdList.Add(idpIdTemp);
			}
		}
		
		public override void SetSubMessageFlag(bool bSubMessageFlag)
		{
			this.bSubMessageFlag = bSubMessageFlag;
		}
		
		public override bool GetSubMessageFlag()
		{
			return bSubMessageFlag;
		}
	};


	/// <summary>
	/// Matches ReqGetMemberNoListByIdpIdList field for field, so bytes meant for one are caught
	/// only by the ID check, and with the sub-message flag set they are not caught at all.
	/// </summary>
	public sealed class ReqGetMemberNoListByGameIdpIdList : IMessage {
		public const int nMsgID = 67497866;
		private bool bSubMessageFlag;
		
		public ReqGetMemberNoListByGameIdpIdList()
		{
			bSubMessageFlag = false;
		}
		
		public ReqHeader header = new ReqHeader();
		public int gameNo;
		public string idpCode;
		public System.Collections.Generic.List<string> idpIdList = new System.Collections.Generic.List<string>();

		public override int GetID()
		{
			return nMsgID;
		}
		
		public override string GetName()
		{
			return "ReqGetMemberNoListByGameIdpIdList";
		}
		
		public override int GetLength()
		{
			int nLength = 0;
			if ( !bSubMessageFlag ) {
				nLength += Serializer.GetIntLength(nMsgID);
			}
			nLength += Serializer.GetMessageLength(header);
			nLength += Serializer.GetIntLength(gameNo);
			nLength += Serializer.GetStringLength(idpCode, "utf-8");
			// Count prefix of four bytes, followed by the size of each idpId string.
			nLength += 4;
			foreach(string obj in idpIdList) {
				nLength += Serializer.GetStringLength(obj, "utf-8");
			}
			return nLength;
		}
		
		public override void Save(System.IO.BinaryWriter stream)
		{
			if ( !bSubMessageFlag ) {
				stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));
			}
			Serializer.SaveMessage(stream, header);
			Serializer.SaveInt(stream, gameNo);
			Serializer.SaveString(stream, idpCode, "utf-8");
			stream.Write(System.Net.IPAddress.HostToNetworkOrder(idpIdList.Count));
			foreach(string obj in idpIdList) {
				Serializer.SaveString(stream, obj, "utf-8");
			}
		}
		
		public override void Load(System.IO.BinaryReader stream)
		{
			if ( !bSubMessageFlag ) {
				int nRecvMsgID = System.Net.IPAddress.NetworkToHostOrder(
					stream.ReadInt32());
				if (nRecvMsgID != nMsgID) {
					throw new XDRException("ReqGetMemberNoListByGameIdpIdList.Load() - " +
					"Invalid message identifier");
				}
			}
			Serializer.LoadMessage(stream, header);
			gameNo = Serializer.LoadInt(stream);
			idpCode = Serializer.LoadString(stream, "utf-8");
			// Clears the previous ids before the count is read.
			idpIdList.Clear();
			int nIdpIdListCount = System.Net.IPAddress.NetworkToHostOrder(
				stream.ReadInt32());
			// The loop bound comes straight from the stream; a non-positive value produces an
			// empty list.
			for (int i=0; i<nIdpIdListCount; i++) {
				string idpIdTemp = Serializer.LoadString(stream, "utf-8");
				idpIdList.Add(idpIdTemp);
			}
		}
		
		public override void SetSubMessageFlag(bool bSubMessageFlag)
		{
			this.bSubMessageFlag = bSubMessageFlag;
		}
		
		public override bool GetSubMessageFlag()
		{
			return bSubMessageFlag;
		}
	};


	/// <summary>
	/// Wire order is ID, header, memberNo, gameNo, then the four strings nickname, birthDate,
	/// gender and photoURL. Nothing in this class labels the strings, so the reader tells them
	/// apart by position alone.
	/// </summary>
	public sealed class ReqSetProfileInfo : IMessage {
		public const int nMsgID = 122945802;
		private bool bSubMessageFlag;
		
		public ReqSetProfileInfo()
		{
			bSubMessageFlag = false;
		}
		
		public ReqHeader header = new ReqHeader();
		public long memberNo;
		public int gameNo;
		public string nickname;
		/// <summary>
		/// Kept as a string; this class applies no date format or check to it.
		/// </summary>
		public string birthDate;
		public string gender;
		public string photoURL;

		public override int GetID()
		{
			return nMsgID;
		}
		
		public override string GetName()
		{
			return "ReqSetProfileInfo";
		}
		
		public override int GetLength()
		{
			int nLength = 0;
			if ( !bSubMessageFlag ) {
				nLength += Serializer.GetIntLength(nMsgID);
			}
			nLength += Serializer.GetMessageLength(header);
			nLength += Serializer.GetLongLength(memberNo);
			nLength += Serializer.GetIntLength(gameNo);
			// Four string sizes, each computed with the encoding Save uses for that field.
			nLength += Serializer.GetStringLength(nickname, "utf-8");
			nLength += Serializer.GetStringLength(birthDate, "utf-8");
			nLength += Serializer.GetStringLength(gender, "utf-8");
			nLength += Serializer.GetStringLength(photoURL, "utf-8");
			return nLength;
		}
		
		public override void Save(System.IO.BinaryWriter stream)
		{
			if ( !bSubMessageFlag ) {
				stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));
			}
			Serializer.SaveMessage(stream, header);
			Serializer.SaveLong(stream, memberNo);
			Serializer.SaveInt(stream, gameNo);
			// These four strings must stay in this order, because Load assigns them by position.
			Serializer.SaveString(stream, nickname, "utf-8");
			Serializer.SaveString(stream, birthDate, "utf-8");
			Serializer.SaveString(stream, gender, "utf-8");
			Serializer.SaveString(stream, photoURL, "utf-8");
		}
		
		public override void Load(System.IO.BinaryReader stream)
		{
			if ( !bSubMessageFlag ) {
				int nRecvMsgID = System.Net.IPAddress.NetworkToHostOrder(
					stream.ReadInt32());
				if (nRecvMsgID != nMsgID) {
					throw new XDRException("ReqSetProfileInfo.Load() - " +
					"Invalid message identifier");
				}
			}
			Serializer.LoadMessage(stream, header);
			memberNo = Serializer.LoadLong(stream);
			gameNo = Serializer.LoadInt(stream);
			// Assigned in the order Save wrote them; swapping two of these lines would silently
			// exchange values between string fields.
			nickname = Serializer.LoadString(stream, "utf-8");
			birthDate = Serializer.LoadString(stream, "utf-8");
			gender = Serializer.LoadString(stream, "utf-8");
			photoURL = Serializer.LoadString(stream, "utf-8");
		}
		
		public override void SetSubMessageFlag(bool bSubMessageFlag)
		{
			this.bSubMessageFlag = bSubMessageFlag;
		}
		
		public override bool GetSubMessageFlag()
		{
			return bSubMessageFlag;
		}
	};


	/// <summary>
	/// Wire order is ID, header, serviceDomain, oauthProvider, memberNo, gameNo, so the two strings
	/// come before the numbers.
	/// </summary>
	public sealed class ReqGetGameNoListByToastNo : IMessage {
		public const int nMsgID = 118772762;
		private bool bSubMessageFlag;
		
		public ReqGetGameNoListByToastNo()
		{
			bSubMessageFlag = false;
		}
		
		public ReqHeader header = new ReqHeader();
		public string serviceDomain;
		public string oauthProvider;
		public long memberNo;
		public int gameNo;

		public override int GetID()
		{
			return nMsgID;
		}
		
		public override string GetName()
		{
			return "ReqGetGameNoListByToastNo";
		}
		
		public override int GetLength()
		{
			int nLength = 0;
			if ( !bSubMessageFlag ) {
				nLength += Serializer.GetIntLength(nMsgID);
			}
			nLength += Serializer.GetMessageLength(header);
			// Sized in the same order Save writes them: both strings first, then memberNo and
			// gameNo.
			nLength += Serializer.GetStringLength(serviceDomain, "utf-8");
			nLength += Serializer.GetStringLength(oauthProvider, "utf-8");
			nLength += Serializer.GetLongLength(memberNo);
			nLength += Serializer.GetIntLength(gameNo);
			return nLength;
		}
		
		public override void Save(System.IO.BinaryWriter stream)
		{
			if ( !bSubMessageFlag ) {
				stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));
			}
			Serializer.SaveMessage(stream, header);
			// Strings first, then memberNo and gameNo, matching the Load below.
			Serializer.SaveString(stream, serviceDomain, "utf-8");
			Serializer.SaveString(stream, oauthProvider, "utf-8");
			Serializer.SaveLong(stream, memberNo);
			Serializer.SaveInt(stream, gameNo);
		}
		
		public override void Load(System.IO.BinaryReader stream)
		{
			if ( !bSubMessageFlag ) {
				int nRecvMsgID = System.Net.IPAddress.NetworkToHostOrder(
					stream.ReadInt32());
				if (nRecvMsgID != nMsgID) {
					throw new XDRException("ReqGetGameNoListByToastNo.Load() - " +
					"Invalid message identifier");
				}
			}
			Serializer.LoadMessage(stream, header);
			serviceDomain = Serializer.LoadString(stream, "utf-8");
			oauthProvider = Serializer.LoadString(stream, "utf-8");
			memberNo = Serializer.LoadLong(stream);
			gameNo = Serializer.LoadInt(stream);
		}
		
		public override void SetSubMessageFlag(bool bSubMessageFlag)
		{
			this.bSubMessageFlag = bSubMessageFlag;
		}
		
		public override bool GetSubMessageFlag()
		{
			return bSubMessageFlag;
		}
	};


	/// <summary>
	/// Wire order is ID, header, memberNo, gameNo, gameUserData; the payload is a single utf-8
	/// string whose content this class does not inspect.
	/// </summary>
	public sealed class ReqSetGameUserData : IMessage {
		public const int nMsgID = 213008842;
		private bool bSubMessageFlag;
		
		public ReqSetGameUserData()
		{
			bSubMessageFlag = false;
		}
		
		public ReqHeader header = new ReqHeader();
		public long memberNo;
		public int gameNo;
		/// <summary>
		/// Saved and loaded as one utf-8 string with no parsing here.
		/// </summary>
		public string gameUserData;

		public override int GetID()
		{
			return nMsgID;
		}
		
		public override string GetName()
		{
			return "ReqSetGameUserData";
		}
		
		public override int GetLength()
		{
			int nLength = 0;
			if ( !bSubMessageFlag ) {
				nLength += Serializer.GetIntLength(nMsgID);
			}
			nLength += Serializer.GetMessageLength(header);
			nLength += Serializer.GetLongLength(memberNo);
			nLength += Serializer.GetIntLength(gameNo);
			// The size of the payload string comes from Serializer with the same encoding Save
			// uses.
			nLength += Serializer.GetStringLength(gameUserData, "utf-8");
			return nLength;
		}
		
		public override void Save(System.IO.BinaryWriter stream)
		{
			if ( !bSubMessageFlag ) {
				stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));
			}
			Serializer.SaveMessage(stream, header);
			Serializer.SaveLong(stream, memberNo);
			Serializer.SaveInt(stream, gameNo);
			Serializer.SaveString(stream, gameUserData, "utf-8");
		}
		
		public override void Load(System.IO.BinaryReader stream)
		{
			if ( !bSubMessageFlag ) {
				int nRecvMsgID = System.Net.IPAddress.NetworkToHostOrder(
					stream.ReadInt32());
				if (nRecvMsgID != nMsgID) {
					throw new XDRException("ReqSetGameUserData.Load() - " +
					"Invalid message identifier");
				}
			}
			Serializer.LoadMessage(stream, header);
			memberNo = Serializer.LoadLong(stream);
			gameNo = Serializer.LoadInt(stream);
			gameUserData = Serializer.LoadString(stream, "utf-8");
		}
		
		public override void SetSubMessageFlag(bool bSubMessageFlag)
		{
			this.bSubMessageFlag = bSubMessageFlag;
		}
		
		public override bool GetSubMessageFlag()
		{
			return bSubMessageFlag;
		}
	};


	/// <summary>
	/// Wire order is ID, header, gameNo, then the counted memberNoList; the list is declared first
	/// but sent last.
	/// </summary>
	public sealed class ReqGetGameUserDataList : IMessage {
		public const int nMsgID = 31399306;
		private bool bSubMessageFlag;
		
		public ReqGetGameUserDataList()
		{
			bSubMessageFlag = false;
		}
		
		public ReqHeader header = new ReqHeader();
		public System.Collections.Generic.List<long> memberNoList = new System.Collections.Generic.List<long>();
		public int gameNo;

		public override int GetID()
		{
			return nMsgID;
		}
		
		public override string GetName()
		{
			return "ReqGetGameUserDataList";
		}
		
		public override int GetLength()
		{
			int nLength = 0;
			if ( !bSubMessageFlag ) {
				nLength += Serializer.GetIntLength(nMsgID);
			}
			nLength += Serializer.GetMessageLength(header);
			// gameNo is counted before the list prefix, in step with Save.
			nLength += Serializer.GetIntLength(gameNo);
			nLength += 4;
			foreach(long obj in memberNoList) {
				nLength += Serializer.GetLongLength(obj);
			}
			return nLength;
		}
		
		public override void Save(System.IO.BinaryWriter stream)
		{
			if ( !bSubMessageFlag ) {
				stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));
			}
			Serializer.SaveMessage(stream, header);
			// gameNo is written before the count, so Load must read it before the list.
			Serializer.SaveInt(stream, gameNo);
			stream.Write(System.Net.IPAddress.HostToNetworkOrder(memberNoList.Count));
			foreach(long obj in memberNoList) {
				Serializer.SaveLong(stream, obj);
			}
		}
		
		public override void Load(System.IO.BinaryReader stream)
		{
			if ( !bSubMessageFlag ) {
				int nRecvMsgID = System.Net.IPAddress.NetworkToHostOrder(
					stream.ReadInt32());
				if (nRecvMsgID != nMsgID) {
					throw new XDRException("ReqGetGameUserDataList.Load() - " +
					"Invalid message identifier");
				}
			}
			Serializer.LoadMessage(stream, header);
			gameNo = Serializer.LoadInt(stream);
			// Cleared before refilling so entries from an earlier Load are dropped.
			memberNoList.Clear();
			int nMemberNoListCount = System.Net.IPAddress.NetworkToHostOrder(
				stream.ReadInt32());
			// A non-positive count leaves the list empty.
			for (int i=0; i<nMemberNoListCount; i++) {
				long memberNoTemp = Serializer.LoadLong(stream);
				memberNoList.Add(memberNoTemp);
			}
		}
		
		public override void SetSubMessageFlag(bool bSubMessageFlag)
		{
			this.bSubMessageFlag = bSubMessageFlag;
		}
		
		public override bool GetSubMessageFlag()
		{
			return bSubMessageFlag;
		}
	};


};
