/*
 * Defines request messages that are written to and read from a binary stream in a fixed field
 * order. The caller fills a message's public fields, can call GetLength to learn the byte count,
 * and calls Save to write it. The receiving side calls Load on an instance of the same class,
 * which reads the fields back in the same order. Each instance's sub-message flag decides whether
 * a 4-byte message identifier comes before the body. Save, Load and GetLength must all agree on
 * that flag and on the field order, or the stream goes out of step.
 */
using System.Collections.Generic;
using System.IO;
using System.Net;

using System;
using XDR;
using XDR.Translator;
namespace norveto {
/// <summary>
/// Request carrying the common header and four identifying strings and nothing else. The same four
/// strings follow the header, in the same order, in every other class here.
/// </summary>
public sealed class ReqAmigoMatesCount : IMessage
{

	/// <summary>
	/// Written as the first int of the stream when the flag is off, and checked by Load on the way
	/// back in. It must be distinct among the messages read from a shared stream, because Load
	/// rejects any other value.
	/// </summary>
	public const int nMsgID = 48279882;

	/// <summary>
	/// When false, which is the default, the message is framed by its identifier. When true, Save
	/// skips the identifier, Load does not read or check it, and GetLength does not count it.
	/// </summary>
	private bool bSubMessageFlag = false;

	/// <summary>
	/// Created here so Save and Load can use it without a null check. Load fills this existing
	/// instance rather than replacing it.
	/// </summary>
	public ReqHeader header = new ReqHeader();
	public string serviceDomain;
	public string oauthProvider;
	public string gameNo;
	public string memberNo;

	public ReqAmigoMatesCount()
	{
	}

	public override int GetID()
	{
		return nMsgID;
	}

	public override string GetName()
	{
		return "ReqAmigoMatesCount";
	}

	/// <summary>
	/// Adds up the sizes of the identifier, when it is present, and of each field, using the same
	/// Serializer calls that match Save. If a field is added to Save but not here, the reported
	/// size is too small.
	/// </summary>
	public override int GetLength()
	{
		int size = 0;
		if (!bSubMessageFlag)
		{
			// Counted only under the same condition that makes Save write the identifier, so the
			// total matches the bytes Save produces.
			size += Serializer.GetIntLength(nMsgID);
		}
		// The header's size comes from its own serializer logic and is not a fixed number.
		size += Serializer.GetMessageLength(header);
		size += Serializer.GetStringLength(serviceDomain, "utf-8");
		size += Serializer.GetStringLength(oauthProvider, "utf-8");
		size += Serializer.GetStringLength(gameNo, "utf-8");
		size += Serializer.GetStringLength(memberNo, "utf-8");
		return size;
	}

	/// <summary>
	/// The write order here is the wire format. Load reads fields back strictly by position, so any
	/// reordering must be made in Load and GetLength too.
	/// </summary>
	public override void Save(BinaryWriter stream)
	{
		//---Header
		if (!bSubMessageFlag)
		{
			// BinaryWriter writes ints little-endian, so swapping to network order first puts the
			// identifier on the stream big-endian, most significant byte first.
			stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
		}
		//---Body
		Serializer.SaveMessage(stream, header);
		// All strings here are written with the utf-8 encoding, and Load must read them with the
		// same encoding.
		Serializer.SaveString(stream, serviceDomain, "utf-8");
		Serializer.SaveString(stream, oauthProvider, "utf-8");
		Serializer.SaveString(stream, gameNo, "utf-8");
		Serializer.SaveString(stream, memberNo, "utf-8");
	}

	/// <summary>
	/// Reads from the current stream position. Fields are taken in exactly the order Save writes
	/// them, and each one overwrites what the instance held before.
	/// </summary>
	public override void Load(BinaryReader stream)
	{
		//---Header
		if (!bSubMessageFlag)
		{
			// Undoes the byte swap from Save, so the big-endian identifier becomes a host-order
			// int again before it is compared.
			int msgID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			// A mismatch means the bytes belong to a different message. The exception stops the
			// load before any body field is read, and the stream has already moved past the 4
			// identifier bytes.
			if (msgID != nMsgID) {
				throw new XDRException("ReqAmigoMatesCount.Load() - Invalid message identifier");
			}
		}
		//---Body

		Serializer.LoadMessage(stream, header);
		// No string field carries a name or tag, so a string read in the wrong order is taken as
		// the wrong field without any error.
		serviceDomain = Serializer.LoadString(stream, "utf-8");
		oauthProvider = Serializer.LoadString(stream, "utf-8");
		gameNo = Serializer.LoadString(stream, "utf-8");
		memberNo = Serializer.LoadString(stream, "utf-8");
	}

	/// <summary>
	/// Must be set before GetLength, Save or Load is called, and to the same value on the writing
	/// and reading sides.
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

/// <summary>
/// Same layout as ReqAmigoMatesCount with two longs added after memberNo. The two longs are filled
/// in by the caller and copied to the stream as they are.
/// </summary>
public sealed class ReqAmigoMatesList : IMessage
{

	public const int nMsgID = 114191210;

	private bool bSubMessageFlag = false;

	public ReqHeader header = new ReqHeader();
	public string serviceDomain;
	public string oauthProvider;
	public string gameNo;
	public string memberNo;
	/// <summary>
	/// Sent unchanged. Nothing here limits the range of offsetNum or count, so negative or zero
	/// values are written just as given.
	/// </summary>
	public long offsetNum;
	public long count;

	public ReqAmigoMatesList()
	{
	}

	public override int GetID()
	{
		return nMsgID;
	}

	public override string GetName()
	{
		return "ReqAmigoMatesList";
	}

	public override int GetLength()
	{
		int size = 0;
		if (!bSubMessageFlag)
		{
			size += Serializer.GetIntLength(nMsgID);
		}
		size += Serializer.GetMessageLength(header);
		size += Serializer.GetStringLength(serviceDomain, "utf-8");
		size += Serializer.GetStringLength(oauthProvider, "utf-8");
		size += Serializer.GetStringLength(gameNo, "utf-8");
		size += Serializer.GetStringLength(memberNo, "utf-8");
		// The long sizes are counted after the four strings, which matches the position of the
		// longs in Save.
		size += Serializer.GetLongLength(offsetNum);
		size += Serializer.GetLongLength(count);
		return size;
	}

	public override void Save(BinaryWriter stream)
	{
		//---Header
		if (!bSubMessageFlag)
		{
			stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
		}
		//---Body
		Serializer.SaveMessage(stream, header);
		Serializer.SaveString(stream, serviceDomain, "utf-8");
		Serializer.SaveString(stream, oauthProvider, "utf-8");
		Serializer.SaveString(stream, gameNo, "utf-8");
		Serializer.SaveString(stream, memberNo, "utf-8");
		// The two longs must stay in this order, offsetNum first and then count, because Load
		// assigns them by position.
		Serializer.SaveLong(stream, offsetNum);
		Serializer.SaveLong(stream, count);
	}

	public override void Load(BinaryReader stream)
	{
		//---Header
		if (!bSubMessageFlag)
		{
			int msgID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if (msgID != nMsgID) {
				throw new XDRException("ReqAmigoMatesList.Load() - Invalid message identifier");
			}
		}
		//---Body

		Serializer.LoadMessage(stream, header);
		serviceDomain = Serializer.LoadString(stream, "utf-8");
		oauthProvider = Serializer.LoadString(stream, "utf-8");
		gameNo = Serializer.LoadString(stream, "utf-8");
		memberNo = Serializer.LoadString(stream, "utf-8");
		// Reads the long written first into offsetNum. Swapping the order here would silently
		// exchange the two values.
		offsetNum = Serializer.LoadLong(stream);
		count = Serializer.LoadLong(stream);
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
/// Adds a list of strings to the common fields. The list is written as an element count followed by
/// that many strings.
/// </summary>
public sealed class ReqAmigoGetRelations : IMessage
{

	public const int nMsgID = 111268122;

	private bool bSubMessageFlag = false;

	public ReqHeader header = new ReqHeader();
	public string serviceDomain;
	public string oauthProvider;
	public string gameNo;
	public string memberNo;
	/// <summary>
	/// Never null after construction. Load empties and refills this same list instead of replacing
	/// it.
	/// </summary>
	public List<string> opponents = new List<string>();

	public ReqAmigoGetRelations()
	{
	}

	public override int GetID()
	{
		return nMsgID;
	}

	public override string GetName()
	{
		return "ReqAmigoGetRelations";
	}

	public override int GetLength()
	{
		int size = 0;
		if (!bSubMessageFlag)
		{
			size += Serializer.GetIntLength(nMsgID);
		}
		size += Serializer.GetMessageLength(header);
		size += Serializer.GetStringLength(serviceDomain, "utf-8");
		size += Serializer.GetStringLength(oauthProvider, "utf-8");
		size += Serializer.GetStringLength(gameNo, "utf-8");
		size += Serializer.GetStringLength(memberNo, "utf-8");
		//---opponents
		size += sizeof(int);
		// The list's count prefix is always 4 bytes, from sizeof(int), and the elements add their
		// own sizes. For example, three opponents cost 4 bytes plus the three string sizes
		// Serializer reports, and an empty list still costs 4.
		foreach(var _a in opponents)
		{
			size += Serializer.GetStringLength(_a, "utf-8");
		}
		return size;
	}

	public override void Save(BinaryWriter stream)
	{
		//---Header
		if (!bSubMessageFlag)
		{
			stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
		}
		//---Body
		Serializer.SaveMessage(stream, header);
		Serializer.SaveString(stream, serviceDomain, "utf-8");
		Serializer.SaveString(stream, oauthProvider, "utf-8");
		Serializer.SaveString(stream, gameNo, "utf-8");
		Serializer.SaveString(stream, memberNo, "utf-8");
		//---opponents
		stream.Write(IPAddress.HostToNetworkOrder(opponents.Count));
		// Elements are written in list order, and Load appends them in the same order, so the
		// order survives a round trip.
		foreach(var _a in opponents)
		{
			Serializer.SaveString(stream, _a, "utf-8");
		}
	}

	public override void Load(BinaryReader stream)
	{
		//---Header
		if (!bSubMessageFlag)
		{
			int msgID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if (msgID != nMsgID) {
				throw new XDRException("ReqAmigoGetRelations.Load() - Invalid message identifier");
			}
		}
		//---Body

		Serializer.LoadMessage(stream, header);
		serviceDomain = Serializer.LoadString(stream, "utf-8");
		oauthProvider = Serializer.LoadString(stream, "utf-8");
		gameNo = Serializer.LoadString(stream, "utf-8");
		memberNo = Serializer.LoadString(stream, "utf-8");
		//---opponents
		opponents.Clear();
		// The count is read big-endian, to match the HostToNetworkOrder write in Save. A count of
		// zero or below runs the loop zero times and leaves the list empty.
		int opponentsCount = IPAddress.NetworkToHostOrder(stream.ReadInt32());
		// Each loop pass reads one string. If the count is larger than the number of strings that
		// follow, LoadString reads past this message's data.
		for (int i=0; i<opponentsCount; i++)
		{
			string _a = Serializer.LoadString(stream, "utf-8");
			opponents.Add(_a);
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
}

/// <summary>
/// Carries the common fields, then addOption and opponent strings, then a long. Save, Load and
/// GetLength all handle socialPoint last.
/// </summary>
public sealed class ReqAmigoSetSocialPoint : IMessage
{

	public const int nMsgID = 106645130;

	private bool bSubMessageFlag = false;

	public ReqHeader header = new ReqHeader();
	public string serviceDomain;
	public string oauthProvider;
	public string gameNo;
	public string memberNo;
	/// <summary>
	/// Sits between memberNo and opponent on the stream. Its content is passed through as it is,
	/// with no check here.
	/// </summary>
	public string addOption;
	public string opponent;
	public long socialPoint;

	public ReqAmigoSetSocialPoint()
	{
	}

	public override int GetID()
	{
		return nMsgID;
	}

	public override string GetName()
	{
		return "ReqAmigoSetSocialPoint";
	}

	public override int GetLength()
	{
		int size = 0;
		if (!bSubMessageFlag)
		{
			size += Serializer.GetIntLength(nMsgID);
		}
		size += Serializer.GetMessageLength(header);
		size += Serializer.GetStringLength(serviceDomain, "utf-8");
		size += Serializer.GetStringLength(oauthProvider, "utf-8");
		size += Serializer.GetStringLength(gameNo, "utf-8");
		size += Serializer.GetStringLength(memberNo, "utf-8");
		size += Serializer.GetStringLength(addOption, "utf-8");
		size += Serializer.GetStringLength(opponent, "utf-8");
		// The long is the last item counted, which matches its last position in Save and Load.
		size += Serializer.GetLongLength(socialPoint);
		return size;
	}

	public override void Save(BinaryWriter stream)
	{
		//---Header
		if (!bSubMessageFlag)
		{
			stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
		}
		//---Body
		Serializer.SaveMessage(stream, header);
		Serializer.SaveString(stream, serviceDomain, "utf-8");
		Serializer.SaveString(stream, oauthProvider, "utf-8");
		Serializer.SaveString(stream, gameNo, "utf-8");
		Serializer.SaveString(stream, memberNo, "utf-8");
		Serializer.SaveString(stream, addOption, "utf-8");
		Serializer.SaveString(stream, opponent, "utf-8");
		// Written after both extra strings. A reader that expects the long earlier would take
		// string bytes as part of the number.
		Serializer.SaveLong(stream, socialPoint);
	}

	public override void Load(BinaryReader stream)
	{
		//---Header
		if (!bSubMessageFlag)
		{
			int msgID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if (msgID != nMsgID) {
				throw new XDRException("ReqAmigoSetSocialPoint.Load() - Invalid message identifier");
			}
		}
		//---Body

		Serializer.LoadMessage(stream, header);
		serviceDomain = Serializer.LoadString(stream, "utf-8");
		oauthProvider = Serializer.LoadString(stream, "utf-8");
		gameNo = Serializer.LoadString(stream, "utf-8");
		memberNo = Serializer.LoadString(stream, "utf-8");
		addOption = Serializer.LoadString(stream, "utf-8");
		opponent = Serializer.LoadString(stream, "utf-8");
		socialPoint = Serializer.LoadLong(stream);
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
/// Same as the common layout plus one trailing opponent string. Unlike ReqAmigoSetSocialPoint, it
/// carries no addOption and no long.
/// </summary>
public sealed class ReqAmigoGetSocialPoint : IMessage
{

	public const int nMsgID = 117136218;

	private bool bSubMessageFlag = false;

	public ReqHeader header = new ReqHeader();
	public string serviceDomain;
	public string oauthProvider;
	public string gameNo;
	public string memberNo;
	/// <summary>
	/// Written last, after memberNo. It is the only field beyond the four common strings.
	/// </summary>
	public string opponent;

	public ReqAmigoGetSocialPoint()
	{
	}

	public override int GetID()
	{
		return nMsgID;
	}

	public override string GetName()
	{
		return "ReqAmigoGetSocialPoint";
	}

	public override int GetLength()
	{
		int size = 0;
		if (!bSubMessageFlag)
		{
			size += Serializer.GetIntLength(nMsgID);
		}
		size += Serializer.GetMessageLength(header);
		size += Serializer.GetStringLength(serviceDomain, "utf-8");
		size += Serializer.GetStringLength(oauthProvider, "utf-8");
		size += Serializer.GetStringLength(gameNo, "utf-8");
		size += Serializer.GetStringLength(memberNo, "utf-8");
		size += Serializer.GetStringLength(opponent, "utf-8");
		return size;
	}

	public override void Save(BinaryWriter stream)
	{
		//---Header
		if (!bSubMessageFlag)
		{
			stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
		}
		//---Body
		Serializer.SaveMessage(stream, header);
		Serializer.SaveString(stream, serviceDomain, "utf-8");
		Serializer.SaveString(stream, oauthProvider, "utf-8");
		Serializer.SaveString(stream, gameNo, "utf-8");
		Serializer.SaveString(stream, memberNo, "utf-8");
		Serializer.SaveString(stream, opponent, "utf-8");
	}

	public override void Load(BinaryReader stream)
	{
		//---Header
		if (!bSubMessageFlag)
		{
			int msgID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if (msgID != nMsgID) {
				throw new XDRException("ReqAmigoGetSocialPoint.Load() - Invalid message identifier");
			}
		}
		//---Body

		Serializer.LoadMessage(stream, header);
		serviceDomain = Serializer.LoadString(stream, "utf-8");
		oauthProvider = Serializer.LoadString(stream, "utf-8");
		gameNo = Serializer.LoadString(stream, "utf-8");
		memberNo = Serializer.LoadString(stream, "utf-8");
		opponent = Serializer.LoadString(stream, "utf-8");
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
/// Common fields followed by two strings, opponent and then extraData, both written as utf-8.
/// </summary>
public sealed class ReqAmigoSetExtraData : IMessage
{

	public const int nMsgID = 195454874;

	private bool bSubMessageFlag = false;

	public ReqHeader header = new ReqHeader();
	public string serviceDomain;
	public string oauthProvider;
	public string gameNo;
	public string memberNo;
	public string opponent;
	/// <summary>
	/// Any text is sent as a single utf-8 string. No structure inside it is checked or parsed here.
	/// </summary>
	public string extraData;

	public ReqAmigoSetExtraData()
	{
	}

	public override int GetID()
	{
		return nMsgID;
	}

	public override string GetName()
	{
		return "ReqAmigoSetExtraData";
	}

	public override int GetLength()
	{
		int size = 0;
		if (!bSubMessageFlag)
		{
			size += Serializer.GetIntLength(nMsgID);
		}
		size += Serializer.GetMessageLength(header);
		size += Serializer.GetStringLength(serviceDomain, "utf-8");
		size += Serializer.GetStringLength(oauthProvider, "utf-8");
		size += Serializer.GetStringLength(gameNo, "utf-8");
		size += Serializer.GetStringLength(memberNo, "utf-8");
		size += Serializer.GetStringLength(opponent, "utf-8");
		// Counted after opponent, matching where Save writes it.
		size += Serializer.GetStringLength(extraData, "utf-8");
		return size;
	}

	public override void Save(BinaryWriter stream)
	{
		//---Header
		if (!bSubMessageFlag)
		{
			stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
		}
		//---Body
		Serializer.SaveMessage(stream, header);
		Serializer.SaveString(stream, serviceDomain, "utf-8");
		Serializer.SaveString(stream, oauthProvider, "utf-8");
		Serializer.SaveString(stream, gameNo, "utf-8");
		Serializer.SaveString(stream, memberNo, "utf-8");
		Serializer.SaveString(stream, opponent, "utf-8");
		Serializer.SaveString(stream, extraData, "utf-8");
	}

	public override void Load(BinaryReader stream)
	{
		//---Header
		if (!bSubMessageFlag)
		{
			int msgID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if (msgID != nMsgID) {
				throw new XDRException("ReqAmigoSetExtraData.Load() - Invalid message identifier");
			}
		}
		//---Body

		Serializer.LoadMessage(stream, header);
		serviceDomain = Serializer.LoadString(stream, "utf-8");
		oauthProvider = Serializer.LoadString(stream, "utf-8");
		gameNo = Serializer.LoadString(stream, "utf-8");
		memberNo = Serializer.LoadString(stream, "utf-8");
		opponent = Serializer.LoadString(stream, "utf-8");
		extraData = Serializer.LoadString(stream, "utf-8");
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
/// Has the same field set and order as ReqAmigoGetSocialPoint. Only its identifier and name differ,
/// so the identifier check in Load is what tells the two apart on the stream.
/// </summary>
public sealed class ReqAmigoGetExtraData : IMessage
{

	public const int nMsgID = 161731178;

	private bool bSubMessageFlag = false;

	public ReqHeader header = new ReqHeader();
	public string serviceDomain;
	public string oauthProvider;
	public string gameNo;
	public string memberNo;
	/// <summary>
	/// Written as the last string of the body.
	/// </summary>
	public string opponent;

	public ReqAmigoGetExtraData()
	{
	}

	public override int GetID()
	{
		return nMsgID;
	}

	public override string GetName()
	{
		return "ReqAmigoGetExtraData";
	}

	public override int GetLength()
	{
		int size = 0;
		if (!bSubMessageFlag)
		{
			size += Serializer.GetIntLength(nMsgID);
		}
		size += Serializer.GetMessageLength(header);
		size += Serializer.GetStringLength(serviceDomain, "utf-8");
		size += Serializer.GetStringLength(oauthProvider, "utf-8");
		size += Serializer.GetStringLength(gameNo, "utf-8");
		size += Serializer.GetStringLength(memberNo, "utf-8");
		size += Serializer.GetStringLength(opponent, "utf-8");
		return size;
	}

	public override void Save(BinaryWriter stream)
	{
		//---Header
		if (!bSubMessageFlag)
		{
			stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
		}
		//---Body
		Serializer.SaveMessage(stream, header);
		Serializer.SaveString(stream, serviceDomain, "utf-8");
		Serializer.SaveString(stream, oauthProvider, "utf-8");
		Serializer.SaveString(stream, gameNo, "utf-8");
		Serializer.SaveString(stream, memberNo, "utf-8");
		Serializer.SaveString(stream, opponent, "utf-8");
	}

	public override void Load(BinaryReader stream)
	{
		//---Header
		if (!bSubMessageFlag)
		{
			int msgID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if (msgID != nMsgID) {
				throw new XDRException("ReqAmigoGetExtraData.Load() - Invalid message identifier");
			}
		}
		//---Body

		Serializer.LoadMessage(stream, header);
		serviceDomain = Serializer.LoadString(stream, "utf-8");
		oauthProvider = Serializer.LoadString(stream, "utf-8");
		gameNo = Serializer.LoadString(stream, "utf-8");
		memberNo = Serializer.LoadString(stream, "utf-8");
		opponent = Serializer.LoadString(stream, "utf-8");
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
/// Has the same layout as ReqAmigoGetRelations: the common fields, then a count-prefixed list of
/// opponent strings. Only the identifier and name differ.
/// </summary>
public sealed class ReqAmigoGetRelationsAll : IMessage
{

	public const int nMsgID = 148110698;

	private bool bSubMessageFlag = false;

	public ReqHeader header = new ReqHeader();
	public string serviceDomain;
	public string oauthProvider;
	public string gameNo;
	public string memberNo;
	/// <summary>
	/// Starts empty. If the caller adds nothing, Save writes a count of 0 and no strings.
	/// </summary>
	public List<string> opponents = new List<string>();

	public ReqAmigoGetRelationsAll()
	{
	}

	public override int GetID()
	{
		return nMsgID;
	}

	public override string GetName()
	{
		return "ReqAmigoGetRelationsAll";
	}

	public override int GetLength()
	{
		int size = 0;
		if (!bSubMessageFlag)
		{
			size += Serializer.GetIntLength(nMsgID);
		}
		size += Serializer.GetMessageLength(header);
		size += Serializer.GetStringLength(serviceDomain, "utf-8");
		size += Serializer.GetStringLength(oauthProvider, "utf-8");
		size += Serializer.GetStringLength(gameNo, "utf-8");
		size += Serializer.GetStringLength(memberNo, "utf-8");
		//---opponents
		size += sizeof(int);
		foreach(var _a in opponents)
		{
			size += Serializer.GetStringLength(_a, "utf-8");
		}
		return size;
	}

	public override void Save(BinaryWriter stream)
	{
		//---Header
		if (!bSubMessageFlag)
		{
			stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
		}
		//---Body
		Serializer.SaveMessage(stream, header);
		Serializer.SaveString(stream, serviceDomain, "utf-8");
		Serializer.SaveString(stream, oauthProvider, "utf-8");
		Serializer.SaveString(stream, gameNo, "utf-8");
		Serializer.SaveString(stream, memberNo, "utf-8");
		//---opponents
		stream.Write(IPAddress.HostToNetworkOrder(opponents.Count));
		foreach(var _a in opponents)
		{
			Serializer.SaveString(stream, _a, "utf-8");
		}
	}

	public override void Load(BinaryReader stream)
	{
		//---Header
		if (!bSubMessageFlag)
		{
			int msgID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if (msgID != nMsgID) {
				throw new XDRException("ReqAmigoGetRelationsAll.Load() - Invalid message identifier");
			}
		}
		//---Body

		Serializer.LoadMessage(stream, header);
		serviceDomain = Serializer.LoadString(stream, "utf-8");
		oauthProvider = Serializer.LoadString(stream, "utf-8");
		gameNo = Serializer.LoadString(stream, "utf-8");
		memberNo = Serializer.LoadString(stream, "utf-8");
		//---opponents
		opponents.Clear();
		// The count is read in network order, the same way as in ReqAmigoGetRelations. A zero or
		// negative count leaves the cleared list empty.
		int opponentsCount = IPAddress.NetworkToHostOrder(stream.ReadInt32());
		for (int i=0; i<opponentsCount; i++)
		{
			string _a = Serializer.LoadString(stream, "utf-8");
			opponents.Add(_a);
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
}

/// <summary>
/// Again the common fields plus a count-prefixed opponent list. The encoding matches the two
/// relation requests, and only the identifier sets this message apart.
/// </summary>
public sealed class ReqAmigoSetFollowers : IMessage
{

	public const int nMsgID = 127700906;

	private bool bSubMessageFlag = false;

	public ReqHeader header = new ReqHeader();
	public string serviceDomain;
	public string oauthProvider;
	public string gameNo;
	public string memberNo;
	/// <summary>
	/// Load clears this list before it appends. Entries added by the caller before Load are
	/// therefore gone afterward.
	/// </summary>
	public List<string> opponents = new List<string>();

	public ReqAmigoSetFollowers()
	{
	}

	public override int GetID()
	{
		return nMsgID;
	}

	public override string GetName()
	{
		return "ReqAmigoSetFollowers";
	}

	public override int GetLength()
	{
		int size = 0;
		if (!bSubMessageFlag)
		{
			size += Serializer.GetIntLength(nMsgID);
		}
		size += Serializer.GetMessageLength(header);
		size += Serializer.GetStringLength(serviceDomain, "utf-8");
		size += Serializer.GetStringLength(oauthProvider, "utf-8");
		size += Serializer.GetStringLength(gameNo, "utf-8");
		size += Serializer.GetStringLength(memberNo, "utf-8");
		//---opponents
		size += sizeof(int);
		foreach(var _a in opponents)
		{
			size += Serializer.GetStringLength(_a, "utf-8");
		}
		return size;
	}

	public override void Save(BinaryWriter stream)
	{
		//---Header
		if (!bSubMessageFlag)
		{
			stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
		}
		//---Body
		Serializer.SaveMessage(stream, header);
		Serializer.SaveString(stream, serviceDomain, "utf-8");
		Serializer.SaveString(stream, oauthProvider, "utf-8");
		Serializer.SaveString(stream, gameNo, "utf-8");
		Serializer.SaveString(stream, memberNo, "utf-8");
		//---opponents
		stream.Write(IPAddress.HostToNetworkOrder(opponents.Count));
		// Each string follows the 4-byte big-endian count written just before the loop, in list
		// order.
		foreach(var _a in opponents)
		{
			Serializer.SaveString(stream, _a, "utf-8");
		}
	}

	public override void Load(BinaryReader stream)
	{
		//---Header
		if (!bSubMessageFlag)
		{
			int msgID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if (msgID != nMsgID) {
				throw new XDRException("ReqAmigoSetFollowers.Load() - Invalid message identifier");
			}
		}
		//---Body

		Serializer.LoadMessage(stream, header);
		serviceDomain = Serializer.LoadString(stream, "utf-8");
		oauthProvider = Serializer.LoadString(stream, "utf-8");
		gameNo = Serializer.LoadString(stream, "utf-8");
		memberNo = Serializer.LoadString(stream, "utf-8");
		//---opponents
		opponents.Clear();
		// Reads the count that Save wrote from opponents.Count. Duplicate strings are kept as they
		// are, because the list is filled by appending without any check.
		int opponentsCount = IPAddress.NetworkToHostOrder(stream.ReadInt32());
		for (int i=0; i<opponentsCount; i++)
		{
			string _a = Serializer.LoadString(stream, "utf-8");
			opponents.Add(_a);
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
}

} // namespace norveto 
