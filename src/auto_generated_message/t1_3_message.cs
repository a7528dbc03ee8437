/*
 * Defines the response messages that an XDR-style protocol exchanges: the answers to requests
 * about relation lists, followers, nickname search, white lists and game mates. Every class
 * derives from XDR.IMessage and follows one pattern. GetLength totals the bytes, Save writes the
 * fields, and Load reads them back, all in the same fixed order. When a message stands alone it
 * starts with its 32-bit nMsgID in network byte order, and Load checks that ID. When the
 * sub-message flag is set, the ID is left out so the message can sit inside another one. Lists are
 * written as a 32-bit count followed by the elements, and the header, profiles and strings go
 * through XDR.Translator.Serializer.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Net;

namespace norveto
{
	/// <summary>
	/// Wire layout is an optional message ID, then the header, one signed byte for relationType,
	/// and a count-prefixed list of Profile entries. GetLength, Save and Load must all keep this
	/// exact order, or the reader will put the writer's bytes into the wrong fields.
	/// </summary>
	public sealed class AnsAddInRelationList : XDR.IMessage
	{
		/// <summary>
		/// Written as a big-endian 32-bit int at the start of the standalone form, and compared on
		/// Load. Both ends must use the same value, or Load throws for every message of this type.
		/// </summary>
		public const int nMsgID = 139315578;
		/// <summary>
		/// Stays false unless SetSubMessageFlag is called, so a new instance reads and writes the
		/// standalone form, which includes the ID.
		/// </summary>
		private bool bSubMessageFlag;
		/// <summary>
		/// Created when the object is built so Load can fill this existing instance in place, and
		/// GetLength and Save have an object to work on right away.
		/// </summary>
		public AnsHeader header = new AnsHeader();
		/// <summary>
		/// A signed byte, so it holds -128 to 127.
		/// </summary>
		public SByte relationType;
		/// <summary>
		/// Load empties this list and fills it again. Save writes Count before the elements, so the
		/// list can be empty but must not be null.
		/// </summary>
		public List<Profile> profileList = new List<Profile>();

		public AnsAddInRelationList()
		{
			bSubMessageFlag=false;
		}

		public override int GetID()
		{
			return AnsAddInRelationList.nMsgID;
		}

		public override string GetName()
		{
			return "AnsAddInRelationList";
		}

		/// <summary>
		/// Adds up exactly what Save writes. For example, a standalone message with two profiles
		/// gives the ID length plus the header length plus the sbyte length plus 4 plus the two
		/// profile lengths. With the sub-message flag set, the ID term drops out.
		/// </summary>
		public override int GetLength()
		{
			int length = 0;
			if(!bSubMessageFlag)
			{
				length+= XDR.Translator.Serializer.GetIntLength(nMsgID);
			}
			length+= XDR.Translator.Serializer.GetMessageLength(header);
			length+= XDR.Translator.Serializer.GetSByteLength(relationType);
			// Counts the list's count prefix, which BinaryWriter.Write(int) always writes as
			// exactly 4 bytes.
			length+=4;
			// Each profile is measured on its own, because profiles can differ in size. An empty
			// list adds only the 4 count bytes.
			foreach(XDR.IMessage xvar in profileList)
			{
				length+= XDR.Translator.Serializer.GetMessageLength(xvar);
			}
			return length;
		}

		public override void Save(BinaryWriter stream)
		{
			if(!bSubMessageFlag)
			{
				// HostToNetworkOrder changes the int to big-endian on little-endian hosts, so the
				// ID bytes come out the same on any platform. Load undoes this with
				// NetworkToHostOrder.
				stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
			}
			XDR.Translator.Serializer.SaveMessage(stream, header);
			XDR.Translator.Serializer.SaveSByte(stream, relationType);
			// The element count goes out before the elements so Load knows how many Profile
			// entries to read. It is converted to network order just like the ID.
			stream.Write(IPAddress.HostToNetworkOrder(profileList.Count));
			foreach(XDR.IMessage xvar in profileList)
			{
				XDR.Translator.Serializer.SaveMessage(stream, xvar);
			}
		}

		/// <summary>
		/// Reads the fields in Save's order and overwrites this instance's state. If the ID does
		/// not match, it throws XDR.XDRException before any field is touched.
		/// </summary>
		public override void Load(BinaryReader stream)
		{
			if(!bSubMessageFlag)
			{
				int messageID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
				// By the time this check fails, four bytes have already been read from the stream.
				// The caller must not go on reading from the same position as if nothing had been
				// read.
				if(messageID != AnsAddInRelationList.nMsgID)
					throw new XDR.XDRException("AnsAddInRelationList.Load() - Invalid message identifier");
			}
			XDR.Translator.Serializer.LoadMessage(stream, header);
			relationType = XDR.Translator.Serializer.LoadSByte(stream);
			// Clearing first means loading into a reused instance replaces the old profiles
			// instead of adding the new ones after them.
			profileList.Clear();
			// If this count is zero, the loop body never runs and the list stays empty. The same
			// is true for a negative value, since i starts at 0.
			int cArr3 = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			for (int i=0; i<cArr3; i++)
			{
				// A fresh Profile for each element keeps entries from sharing state. LoadMessage
				// then fills it before it is added, so the list order matches the wire order.
				Profile newvar = new Profile();
				XDR.Translator.Serializer.LoadMessage(stream, newvar);
				profileList.Add(newvar);
			}
		}

		/// <summary>
		/// The writer and the reader must set the same value before calling GetLength, Save or
		/// Load. If one side includes the 4-byte ID and the other skips it, every later field is
		/// read 4 bytes off.
		/// </summary>
		public override void SetSubMessageFlag(bool bSubMessageFlag)
		{
			this.bSubMessageFlag = bSubMessageFlag;
		}

		public override bool GetSubMessageFlag()
		{
			return this.bSubMessageFlag;
		}
	}

	/// <summary>
	/// Same layout as AnsAddInRelationList without the profile list: an optional ID, the header,
	/// then one signed byte for relationType.
	/// </summary>
	public sealed class AnsDeleteInRelationList : XDR.IMessage
	{
		public const int nMsgID = 117517722;
		private bool bSubMessageFlag;
		public AnsHeader header = new AnsHeader();
		public SByte relationType;

		public AnsDeleteInRelationList()
		{
			bSubMessageFlag=false;
		}

		public override int GetID()
		{
			return AnsDeleteInRelationList.nMsgID;
		}

		public override string GetName()
		{
			return "AnsDeleteInRelationList";
		}

		/// <summary>
		/// Example: a standalone message gives the ID length plus the header length plus the sbyte
		/// length. As a sub-message it is only the header length plus the sbyte length.
		/// </summary>
		public override int GetLength()
		{
			int length = 0;
			if(!bSubMessageFlag)
			{
				length+= XDR.Translator.Serializer.GetIntLength(nMsgID);
			}
			length+= XDR.Translator.Serializer.GetMessageLength(header);
			length+= XDR.Translator.Serializer.GetSByteLength(relationType);
			return length;
		}

		public override void Save(BinaryWriter stream)
		{
			if(!bSubMessageFlag)
			{
				stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
			}
			XDR.Translator.Serializer.SaveMessage(stream, header);
			XDR.Translator.Serializer.SaveSByte(stream, relationType);
		}

		/// <summary>
		/// There is no collection here, so nothing needs clearing. The header is filled in place
		/// and relationType is simply overwritten.
		/// </summary>
		public override void Load(BinaryReader stream)
		{
			if(!bSubMessageFlag)
			{
				int messageID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
				if(messageID != AnsDeleteInRelationList.nMsgID)
					throw new XDR.XDRException("AnsDeleteInRelationList.Load() - Invalid message identifier");
			}
			XDR.Translator.Serializer.LoadMessage(stream, header);
			relationType = XDR.Translator.Serializer.LoadSByte(stream);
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

	/// <summary>
	/// Wire layout is an optional ID, the header, then a count-prefixed list of Profile entries,
	/// with no extra fields.
	/// </summary>
	public sealed class AnsGetFollowerList : XDR.IMessage
	{
		public const int nMsgID = 14443370;
		private bool bSubMessageFlag;
		public AnsHeader header = new AnsHeader();
		public List<Profile> profileList = new List<Profile>();

		public AnsGetFollowerList()
		{
			bSubMessageFlag=false;
		}

		public override int GetID()
		{
			return AnsGetFollowerList.nMsgID;
		}

		public override string GetName()
		{
			return "AnsGetFollowerList";
		}

		public override int GetLength()
		{
			int length = 0;
			if(!bSubMessageFlag)
			{
				length+= XDR.Translator.Serializer.GetIntLength(nMsgID);
			}
			length+= XDR.Translator.Serializer.GetMessageLength(header);
			// Counts the 4-byte count prefix that Save writes before the profiles.
			length+=4;
			foreach(XDR.IMessage xvar in profileList)
			{
				length+= XDR.Translator.Serializer.GetMessageLength(xvar);
			}
			return length;
		}

		public override void Save(BinaryWriter stream)
		{
			if(!bSubMessageFlag)
			{
				stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
			}
			XDR.Translator.Serializer.SaveMessage(stream, header);
			// The count must be written before the loop, because Load reads it first to size its
			// loop.
			stream.Write(IPAddress.HostToNetworkOrder(profileList.Count));
			foreach(XDR.IMessage xvar in profileList)
			{
				XDR.Translator.Serializer.SaveMessage(stream, xvar);
			}
		}

		public override void Load(BinaryReader stream)
		{
			if(!bSubMessageFlag)
			{
				int messageID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
				if(messageID != AnsGetFollowerList.nMsgID)
					throw new XDR.XDRException("AnsGetFollowerList.Load() - Invalid message identifier");
			}
			XDR.Translator.Serializer.LoadMessage(stream, header);
			// Empties the list before loading, so a reused instance holds only the profiles from
			// the current stream.
			profileList.Clear();
			// This value alone decides how many profiles are read. Zero or a negative value leaves
			// the list empty.
			int cArr2 = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			for (int i=0; i<cArr2; i++)
			{
				Profile newvar = new Profile();
				XDR.Translator.Serializer.LoadMessage(stream, newvar);
				profileList.Add(newvar);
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

	/// <summary>
	/// Has the same field layout as AnsGetFollowerList, so only the message ID tells the two apart.
	/// With the sub-message flag set, the ID check is skipped, and bytes written by either class
	/// would load into the other without error.
	/// </summary>
	public sealed class AnsSearchNickname : XDR.IMessage
	{
		public const int nMsgID = 46711098;
		private bool bSubMessageFlag;
		public AnsHeader header = new AnsHeader();
		public List<Profile> profileList = new List<Profile>();

		public AnsSearchNickname()
		{
			bSubMessageFlag=false;
		}

		public override int GetID()
		{
			return AnsSearchNickname.nMsgID;
		}

		public override string GetName()
		{
			return "AnsSearchNickname";
		}

		/// <summary>
		/// Gives the ID length (standalone only) plus the header length, plus 4 for the count, plus
		/// the length of each profile.
		/// </summary>
		public override int GetLength()
		{
			int length = 0;
			if(!bSubMessageFlag)
			{
				length+= XDR.Translator.Serializer.GetIntLength(nMsgID);
			}
			length+= XDR.Translator.Serializer.GetMessageLength(header);
			length+=4;
			foreach(XDR.IMessage xvar in profileList)
			{
				length+= XDR.Translator.Serializer.GetMessageLength(xvar);
			}
			return length;
		}

		public override void Save(BinaryWriter stream)
		{
			if(!bSubMessageFlag)
			{
				stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
			}
			XDR.Translator.Serializer.SaveMessage(stream, header);
			stream.Write(IPAddress.HostToNetworkOrder(profileList.Count));
			foreach(XDR.IMessage xvar in profileList)
			{
				XDR.Translator.Serializer.SaveMessage(stream, xvar);
			}
		}

		public override void Load(BinaryReader stream)
		{
			if(!bSubMessageFlag)
			{
				int messageID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
				if(messageID != AnsSearchNickname.nMsgID)
					throw new XDR.XDRException("AnsSearchNickname.Load() - Invalid message identifier");
			}
			// The header is read before the count because Save writes it first. The order of the
			// two must stay the same.
			XDR.Translator.Serializer.LoadMessage(stream, header);
			profileList.Clear();
			int cArr2 = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			for (int i=0; i<cArr2; i++)
			{
				Profile newvar = new Profile();
				XDR.Translator.Serializer.LoadMessage(stream, newvar);
				profileList.Add(newvar);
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

	/// <summary>
	/// Also uses the header-then-profile-list layout. It is told apart from the other list answers
	/// only by its own nMsgID.
	/// </summary>
	public sealed class AnsGetSuggestedWhiteList : XDR.IMessage
	{
		public const int nMsgID = 147799002;
		private bool bSubMessageFlag;
		public AnsHeader header = new AnsHeader();
		public List<Profile> profileList = new List<Profile>();

		public AnsGetSuggestedWhiteList()
		{
			bSubMessageFlag=false;
		}

		public override int GetID()
		{
			return AnsGetSuggestedWhiteList.nMsgID;
		}

		public override string GetName()
		{
			return "AnsGetSuggestedWhiteList";
		}

		/// <summary>
		/// Mirrors Save. With an empty list, the result is the ID length, the header length and 4.
		/// </summary>
		public override int GetLength()
		{
			int length = 0;
			if(!bSubMessageFlag)
			{
				length+= XDR.Translator.Serializer.GetIntLength(nMsgID);
			}
			length+= XDR.Translator.Serializer.GetMessageLength(header);
			length+=4;
			foreach(XDR.IMessage xvar in profileList)
			{
				length+= XDR.Translator.Serializer.GetMessageLength(xvar);
			}
			return length;
		}

		public override void Save(BinaryWriter stream)
		{
			if(!bSubMessageFlag)
			{
				stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
			}
			XDR.Translator.Serializer.SaveMessage(stream, header);
			stream.Write(IPAddress.HostToNetworkOrder(profileList.Count));
			foreach(XDR.IMessage xvar in profileList)
			{
				XDR.Translator.Serializer.SaveMessage(stream, xvar);
			}
		}

		public override void Load(BinaryReader stream)
		{
			if(!bSubMessageFlag)
			{
				int messageID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
				if(messageID != AnsGetSuggestedWhiteList.nMsgID)
					throw new XDR.XDRException("AnsGetSuggestedWhiteList.Load() - Invalid message identifier");
			}
			// Fills the existing header in place, then clears and rebuilds profileList from the
			// count that follows.
			XDR.Translator.Serializer.LoadMessage(stream, header);
			profileList.Clear();
			int cArr2 = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			for (int i=0; i<cArr2; i++)
			{
				Profile newvar = new Profile();
				XDR.Translator.Serializer.LoadMessage(stream, newvar);
				profileList.Add(newvar);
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

	/// <summary>
	/// Carries nothing but the header, so its standalone form is the ID followed by the header.
	/// </summary>
	public sealed class AnsSetWhiteListWithPhoneNo : XDR.IMessage
	{
		public const int nMsgID = 168928746;
		private bool bSubMessageFlag;
		public AnsHeader header = new AnsHeader();

		public AnsSetWhiteListWithPhoneNo()
		{
			bSubMessageFlag=false;
		}

		public override int GetID()
		{
			return AnsSetWhiteListWithPhoneNo.nMsgID;
		}

		public override string GetName()
		{
			return "AnsSetWhiteListWithPhoneNo";
		}

		/// <summary>
		/// With the sub-message flag set, the result is just the header's length.
		/// </summary>
		public override int GetLength()
		{
			int length = 0;
			if(!bSubMessageFlag)
			{
				length+= XDR.Translator.Serializer.GetIntLength(nMsgID);
			}
			length+= XDR.Translator.Serializer.GetMessageLength(header);
			return length;
		}

		public override void Save(BinaryWriter stream)
		{
			if(!bSubMessageFlag)
			{
				stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
			}
			XDR.Translator.Serializer.SaveMessage(stream, header);
		}

		/// <summary>
		/// After the ID check, only the header is read. Any bytes the writer put after the header
		/// are left in the stream.
		/// </summary>
		public override void Load(BinaryReader stream)
		{
			if(!bSubMessageFlag)
			{
				int messageID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
				if(messageID != AnsSetWhiteListWithPhoneNo.nMsgID)
					throw new XDR.XDRException("AnsSetWhiteListWithPhoneNo.Load() - Invalid message identifier");
			}
			XDR.Translator.Serializer.LoadMessage(stream, header);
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

	/// <summary>
	/// Carries two separate lists: Profile entries, then strings. Each one has its own 32-bit count
	/// prefix, and the profiles always come first.
	/// </summary>
	public sealed class AnsGetIdpIdOnWhiteList : XDR.IMessage
	{
		public const int nMsgID = 179383994;
		private bool bSubMessageFlag;
		public AnsHeader header = new AnsHeader();
		public List<Profile> profileList = new List<Profile>();
		/// <summary>
		/// The strings are encoded as UTF-8 both when written and when read. Nothing checks that
		/// this list has the same length as profileList.
		/// </summary>
		public List<string> idpIdList = new List<string>();

		public AnsGetIdpIdOnWhiteList()
		{
			bSubMessageFlag=false;
		}

		public override int GetID()
		{
			return AnsGetIdpIdOnWhiteList.nMsgID;
		}

		public override string GetName()
		{
			return "AnsGetIdpIdOnWhiteList";
		}

		/// <summary>
		/// Example: one profile and two strings give the ID length plus the header length, plus 4
		/// and the profile length, plus 4 and the two string lengths.
		/// </summary>
		public override int GetLength()
		{
			int length = 0;
			if(!bSubMessageFlag)
			{
				length+= XDR.Translator.Serializer.GetIntLength(nMsgID);
			}
			length+= XDR.Translator.Serializer.GetMessageLength(header);
			length+=4;
			foreach(XDR.IMessage xvar in profileList)
			{
				length+= XDR.Translator.Serializer.GetMessageLength(xvar);
			}
			// The second 4 bytes are for the idpIdList count, which has its own prefix apart from
			// the profile count.
			length+=4;
			foreach(string sz0 in idpIdList)
			{
				// Uses the same "utf-8" encoding name as SaveString, so the counted size matches
				// the written size.
				length+= XDR.Translator.Serializer.GetStringLength(sz0, "utf-8");
			}
			return length;
		}

		public override void Save(BinaryWriter stream)
		{
			if(!bSubMessageFlag)
			{
				stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
			}
			XDR.Translator.Serializer.SaveMessage(stream, header);
			stream.Write(IPAddress.HostToNetworkOrder(profileList.Count));
			foreach(XDR.IMessage xvar in profileList)
			{
				XDR.Translator.Serializer.SaveMessage(stream, xvar);
			}
			// Written only after all the profiles, because Load reads the profile count and
			// elements before it expects this second count.
			stream.Write(IPAddress.HostToNetworkOrder(idpIdList.Count));
			foreach(string szvar in idpIdList)
			{
				XDR.Translator.Serializer.SaveString(stream, szvar, "utf-8");
			}
		}

		public override void Load(BinaryReader stream)
		{
			if(!bSubMessageFlag)
			{
				int messageID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
				if(messageID != AnsGetIdpIdOnWhiteList.nMsgID)
					throw new XDR.XDRException("AnsGetIdpIdOnWhiteList.Load() - Invalid message identifier");
			}
			XDR.Translator.Serializer.LoadMessage(stream, header);
			profileList.Clear();
			int cArr2 = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			for (int i=0; i<cArr2; i++)
			{
				Profile newvar = new Profile();
				XDR.Translator.Serializer.LoadMessage(stream, newvar);
				profileList.Add(newvar);
			}
			// This list is also cleared before reading. This runs only after every profile has
			// been read, following the order Save used.
			idpIdList.Clear();
			int cArr1 = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			for (int i=0; i<cArr1; i++)
			{
				// LoadString uses the same encoding that SaveString was given. A different
				// encoding on either side could give different text from the same bytes.
				string sz0 = XDR.Translator.Serializer.LoadString(stream, "utf-8");
				idpIdList.Add(sz0);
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

	/// <summary>
	/// Has the same header-then-profile-list layout as the other list answers, under its own
	/// nMsgID.
	/// </summary>
	public sealed class AnsGetWhiteListInGame : XDR.IMessage
	{
		public const int nMsgID = 139606842;
		private bool bSubMessageFlag;
		public AnsHeader header = new AnsHeader();
		public List<Profile> profileList = new List<Profile>();

		public AnsGetWhiteListInGame()
		{
			bSubMessageFlag=false;
		}

		public override int GetID()
		{
			return AnsGetWhiteListInGame.nMsgID;
		}

		public override string GetName()
		{
			return "AnsGetWhiteListInGame";
		}

		/// <summary>
		/// Adds the ID length (unless this is a sub-message), the header length, the 4-byte count,
		/// and each profile's length.
		/// </summary>
		public override int GetLength()
		{
			int length = 0;
			if(!bSubMessageFlag)
			{
				length+= XDR.Translator.Serializer.GetIntLength(nMsgID);
			}
			length+= XDR.Translator.Serializer.GetMessageLength(header);
			length+=4;
			foreach(XDR.IMessage xvar in profileList)
			{
				length+= XDR.Translator.Serializer.GetMessageLength(xvar);
			}
			return length;
		}

		public override void Save(BinaryWriter stream)
		{
			if(!bSubMessageFlag)
			{
				stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
			}
			XDR.Translator.Serializer.SaveMessage(stream, header);
			stream.Write(IPAddress.HostToNetworkOrder(profileList.Count));
			foreach(XDR.IMessage xvar in profileList)
			{
				XDR.Translator.Serializer.SaveMessage(stream, xvar);
			}
		}

		public override void Load(BinaryReader stream)
		{
			if(!bSubMessageFlag)
			{
				int messageID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
				if(messageID != AnsGetWhiteListInGame.nMsgID)
					throw new XDR.XDRException("AnsGetWhiteListInGame.Load() - Invalid message identifier");
			}
			XDR.Translator.Serializer.LoadMessage(stream, header);
			// Clears and then refills the list, so the result reflects only the current stream.
			profileList.Clear();
			int cArr2 = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			for (int i=0; i<cArr2; i++)
			{
				Profile newvar = new Profile();
				XDR.Translator.Serializer.LoadMessage(stream, newvar);
				profileList.Add(newvar);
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

	/// <summary>
	/// Has the header-then-list layout, but its elements are ProfileOnline, not Profile. The writer
	/// and the reader must agree on this element type, or the element bytes will not line up.
	/// </summary>
	public sealed class AnsGetFolloweesInOption : XDR.IMessage
	{
		public const int nMsgID = 267286522;
		private bool bSubMessageFlag;
		public AnsHeader header = new AnsHeader();
		public List<ProfileOnline> profileList = new List<ProfileOnline>();

		public AnsGetFolloweesInOption()
		{
			bSubMessageFlag=false;
		}

		public override int GetID()
		{
			return AnsGetFolloweesInOption.nMsgID;
		}

		public override string GetName()
		{
			return "AnsGetFolloweesInOption";
		}

		/// <summary>
		/// Each ProfileOnline is measured through GetMessageLength like any other message, so the
		/// result follows whatever that type serializes.
		/// </summary>
		public override int GetLength()
		{
			int length = 0;
			if(!bSubMessageFlag)
			{
				length+= XDR.Translator.Serializer.GetIntLength(nMsgID);
			}
			length+= XDR.Translator.Serializer.GetMessageLength(header);
			length+=4;
			foreach(XDR.IMessage xvar in profileList)
			{
				length+= XDR.Translator.Serializer.GetMessageLength(xvar);
			}
			return length;
		}

		public override void Save(BinaryWriter stream)
		{
			if(!bSubMessageFlag)
			{
				stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
			}
			XDR.Translator.Serializer.SaveMessage(stream, header);
			stream.Write(IPAddress.HostToNetworkOrder(profileList.Count));
			foreach(XDR.IMessage xvar in profileList)
			{
				XDR.Translator.Serializer.SaveMessage(stream, xvar);
			}
		}

		public override void Load(BinaryReader stream)
		{
			if(!bSubMessageFlag)
			{
				int messageID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
				if(messageID != AnsGetFolloweesInOption.nMsgID)
					throw new XDR.XDRException("AnsGetFolloweesInOption.Load() - Invalid message identifier");
			}
			XDR.Translator.Serializer.LoadMessage(stream, header);
			profileList.Clear();
			int cArr2 = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			for (int i=0; i<cArr2; i++)
			{
				// Creates a ProfileOnline for each element. If a Profile were created here, the
				// bytes written by Save would not be read back correctly.
				ProfileOnline newvar = new ProfileOnline();
				XDR.Translator.Serializer.LoadMessage(stream, newvar);
				profileList.Add(newvar);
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

	/// <summary>
	/// Same as AnsGetFolloweesInOption, except that its elements are ProfileOnline2 and it has its
	/// own nMsgID.
	/// </summary>
	public sealed class AnsGetFolloweesInOption2 : XDR.IMessage
	{
		public const int nMsgID = 193098026;
		private bool bSubMessageFlag;
		public AnsHeader header = new AnsHeader();
		public List<ProfileOnline2> profileList = new List<ProfileOnline2>();

		public AnsGetFolloweesInOption2()
		{
			bSubMessageFlag=false;
		}

		public override int GetID()
		{
			return AnsGetFolloweesInOption2.nMsgID;
		}

		public override string GetName()
		{
			return "AnsGetFolloweesInOption2";
		}

		/// <summary>
		/// Mirrors Save: the optional ID, the header, 4 bytes for the count, then each
		/// ProfileOnline2's length.
		/// </summary>
		public override int GetLength()
		{
			int length = 0;
			if(!bSubMessageFlag)
			{
				length+= XDR.Translator.Serializer.GetIntLength(nMsgID);
			}
			length+= XDR.Translator.Serializer.GetMessageLength(header);
			length+=4;
			foreach(XDR.IMessage xvar in profileList)
			{
				length+= XDR.Translator.Serializer.GetMessageLength(xvar);
			}
			return length;
		}

		public override void Save(BinaryWriter stream)
		{
			if(!bSubMessageFlag)
			{
				stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
			}
			XDR.Translator.Serializer.SaveMessage(stream, header);
			stream.Write(IPAddress.HostToNetworkOrder(profileList.Count));
			foreach(XDR.IMessage xvar in profileList)
			{
				XDR.Translator.Serializer.SaveMessage(stream, xvar);
			}
		}

		public override void Load(BinaryReader stream)
		{
			if(!bSubMessageFlag)
			{
				int messageID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
				if(messageID != AnsGetFolloweesInOption2.nMsgID)
					throw new XDR.XDRException("AnsGetFolloweesInOption2.Load() - Invalid message identifier");
			}
			XDR.Translator.Serializer.LoadMessage(stream, header);
			profileList.Clear();
			int cArr2 = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			for (int i=0; i<cArr2; i++)
			{
				// Creates a ProfileOnline2 for each entry to match the list's element type in
				// Save.
				ProfileOnline2 newvar = new ProfileOnline2();
				XDR.Translator.Serializer.LoadMessage(stream, newvar);
				profileList.Add(newvar);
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

	/// <summary>
	/// A header-only answer. Only the ID separates it from AnsAcceptGameMate and AnsRejectGameMate,
	/// which have the same layout.
	/// </summary>
	public sealed class AnsProposeGameMate : XDR.IMessage
	{
		public const int nMsgID = 206694218;
		private bool bSubMessageFlag;
		public AnsHeader header = new AnsHeader();

		public AnsProposeGameMate()
		{
			bSubMessageFlag=false;
		}

		public override int GetID()
		{
			return AnsProposeGameMate.nMsgID;
		}

		public override string GetName()
		{
			return "AnsProposeGameMate";
		}

		/// <summary>
		/// Standalone, this is the ID length plus the header length. As a sub-message it is only
		/// the header length.
		/// </summary>
		public override int GetLength()
		{
			int length = 0;
			if(!bSubMessageFlag)
			{
				length+= XDR.Translator.Serializer.GetIntLength(nMsgID);
			}
			length+= XDR.Translator.Serializer.GetMessageLength(header);
			return length;
		}

		public override void Save(BinaryWriter stream)
		{
			if(!bSubMessageFlag)
			{
				stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
			}
			XDR.Translator.Serializer.SaveMessage(stream, header);
		}

		public override void Load(BinaryReader stream)
		{
			if(!bSubMessageFlag)
			{
				int messageID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
				if(messageID != AnsProposeGameMate.nMsgID)
					throw new XDR.XDRException("AnsProposeGameMate.Load() - Invalid message identifier");
			}
			// Only the header follows the ID check, so the header's own Load decides how many
			// bytes are consumed here.
			XDR.Translator.Serializer.LoadMessage(stream, header);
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

	/// <summary>
	/// A header-only answer that is told apart on the wire only by its nMsgID.
	/// </summary>
	public sealed class AnsAcceptGameMate : XDR.IMessage
	{
		public const int nMsgID = 58109274;
		private bool bSubMessageFlag;
		public AnsHeader header = new AnsHeader();

		public AnsAcceptGameMate()
		{
			bSubMessageFlag=false;
		}

		public override int GetID()
		{
			return AnsAcceptGameMate.nMsgID;
		}

		public override string GetName()
		{
			return "AnsAcceptGameMate";
		}

		public override int GetLength()
		{
			int length = 0;
			if(!bSubMessageFlag)
			{
				length+= XDR.Translator.Serializer.GetIntLength(nMsgID);
			}
			length+= XDR.Translator.Serializer.GetMessageLength(header);
			return length;
		}

		public override void Save(BinaryWriter stream)
		{
			if(!bSubMessageFlag)
			{
				stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
			}
			XDR.Translator.Serializer.SaveMessage(stream, header);
		}

		/// <summary>
		/// Throws XDR.XDRException if the first int is some other message's ID, such as that of
		/// AnsProposeGameMate or AnsRejectGameMate.
		/// </summary>
		public override void Load(BinaryReader stream)
		{
			if(!bSubMessageFlag)
			{
				int messageID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
				if(messageID != AnsAcceptGameMate.nMsgID)
					throw new XDR.XDRException("AnsAcceptGameMate.Load() - Invalid message identifier");
			}
			XDR.Translator.Serializer.LoadMessage(stream, header);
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

	/// <summary>
	/// A header-only answer with the same layout as the other two game-mate answers, identified by
	/// its own nMsgID.
	/// </summary>
	public sealed class AnsRejectGameMate : XDR.IMessage
	{
		public const int nMsgID = 174193738;
		private bool bSubMessageFlag;
		public AnsHeader header = new AnsHeader();

		public AnsRejectGameMate()
		{
			bSubMessageFlag=false;
		}

		public override int GetID()
		{
			return AnsRejectGameMate.nMsgID;
		}

		public override string GetName()
		{
			return "AnsRejectGameMate";
		}

		public override int GetLength()
		{
			int length = 0;
			if(!bSubMessageFlag)
			{
				length+= XDR.Translator.Serializer.GetIntLength(nMsgID);
			}
			length+= XDR.Translator.Serializer.GetMessageLength(header);
			return length;
		}

		public override void Save(BinaryWriter stream)
		{
			if(!bSubMessageFlag)
			{
				stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
			}
			XDR.Translator.Serializer.SaveMessage(stream, header);
		}

		/// <summary>
		/// When the sub-message flag is set, the ID is not read, so the surrounding message must
		/// already have placed the stream at this header.
		/// </summary>
		public override void Load(BinaryReader stream)
		{
			if(!bSubMessageFlag)
			{
				int messageID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
				if(messageID != AnsRejectGameMate.nMsgID)
					throw new XDR.XDRException("AnsRejectGameMate.Load() - Invalid message identifier");
			}
			XDR.Translator.Serializer.LoadMessage(stream, header);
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
