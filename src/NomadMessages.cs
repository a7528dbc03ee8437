/*
 * Defines binary messages that each compute their size, write themselves and read themselves back.
 * In every class GetLength sums the same fields in the same order that Save writes them and Load
 * reads them, so any field change must touch all three. Unless the sub-message flag is set, a
 * message starts with its nMsgID as a big-endian int, which Load checks before reading the body.
 * Collections are sent as a 4-byte count followed by their elements. Nested messages such as
 * AnsHeader, Profile and PlayedGameLog pass through Serializer.SaveMessage and LoadMessage, and
 * Load clears each collection before refilling it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;

using XDR;
using XDR.Translator;

#pragma warning disable 109

namespace norveto
{
/// <summary>
/// Answer carrying an AnsHeader, a list of strings and a string-to-long map. The list and the map
/// are encoded independently, so nothing in this class keeps their counts or contents aligned with
/// each other.
/// </summary>
public sealed class AnsGetMemberNoListByOauthIdList : global::XDR.IMessage
{
    /// <summary>
    /// Wire identifier that Save writes first and Load compares. It is what tells this message
    /// apart from others with an identical body layout, so it must match the peer's value exactly.
    /// </summary>
    public const int nMsgID = 161637274;
    
    /// <summary>
    /// When true, the message is embedded in another one, and GetLength, Save and Load all skip the
    /// leading identifier. All three must see the same value, or the byte count and the reader's
    /// position drift by one int.
    /// </summary>
    private bool bSubMessageFlag;

    /// <summary>
    /// Initialised here so that Save and GetLength work on a freshly constructed answer. Load fills
    /// this instance in place rather than replacing it.
    /// </summary>
    public AnsHeader header = new AnsHeader();

    /// <summary>
    /// Created empty so that an answer with no entries writes a zero count instead of failing on a
    /// null list in foreach.
    /// </summary>
    public List<string> oauthIdList = new List<string>();

    /// <summary>
    /// Entries are written in the dictionary's own enumeration order, which Dictionary does not
    /// define, so receivers should not rely on entry order. Keys arriving in Load must be distinct,
    /// because Load inserts them with Add.
    /// </summary>
    public Dictionary<string, long> memberNoMap = new Dictionary<string, long>();

    // CONSTRUCTORS

    public AnsGetMemberNoListByOauthIdList()
    {
        this.bSubMessageFlag = false;
    }

    // METHODS

    public override int GetID()
    {
        return nMsgID;
    }

    public override string GetName()
    {
        return "AnsGetMemberNoListByOauthIdList";
    }

    /// <summary>
    /// Returns the byte count that Save will produce by walking the fields in Save's order. For
    /// example, with both collections empty and the flag clear, it is the identifier's length plus
    /// the header's length plus 8 bytes for the two zero counts.
    /// </summary>
    public override int GetLength()
    {
        int nLength = 0;
        if (!this.bSubMessageFlag)
        {
            nLength += global::XDR.Translator.Serializer.GetIntLength(nMsgID);
        }

        nLength += global::XDR.Translator.Serializer.GetMessageLength(header);
        // Four bytes for the list count, which Save writes with BinaryWriter.Write(int) even when
        // the list is empty.
        nLength += 4;
            foreach (string elem in oauthIdList)
            {
                // Each string adds whatever the serializer reports for its UTF-8 form, so the
                // total depends on the text and not just on the number of entries.
                nLength += global::XDR.Translator.Serializer.GetStringLength(elem, "utf-8");
            }

        nLength += 4;
            foreach (KeyValuePair<string, long> elem in memberNoMap)
            {
                // Each entry adds its key string and then its long, matching the key-then-value
                // order that Save uses.
                nLength += global::XDR.Translator.Serializer.GetStringLength(elem.Key, "utf-8"); nLength += global::XDR.Translator.Serializer.GetLongLength(elem.Value);
            }

        return nLength;
    }

    /// <summary>
    /// Writes the identifier (unless embedded), the header, the list and then the map. A reader
    /// must consume them in exactly this order, because no field in the stream is tagged.
    /// </summary>
    public override void Save(System.IO.BinaryWriter stream)
    {
        if (!this.bSubMessageFlag)
        {
            // HostToNetworkOrder puts the int into big-endian byte order before BinaryWriter
            // writes it, so both ends agree whatever the host's endianness.
            stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
        }

        global::XDR.Translator.Serializer.SaveMessage(stream, header);
        // The count goes out before the elements so that Load knows how many strings to read. It
        // is converted to big-endian in the same way as the identifier.
        stream.Write(IPAddress.HostToNetworkOrder(oauthIdList.Count));
            foreach (string elem in oauthIdList)
            {
                global::XDR.Translator.Serializer.SaveString(stream, elem, "utf-8");
            }

        // The map gets its own count, taken from the dictionary and not from the list above.
        stream.Write(IPAddress.HostToNetworkOrder(memberNoMap.Count));
            foreach (KeyValuePair<string, long> elem in memberNoMap)
            {
                global::XDR.Translator.Serializer.SaveString(stream, elem.Key, "utf-8"); global::XDR.Translator.Serializer.SaveLong(stream, elem.Value);
            }

    }

    /// <summary>
    /// Rebuilds the message from the stream in Save's order. On a foreign identifier it throws
    /// XDRException before touching any field. A failure later on leaves the header already
    /// replaced and the collections partly filled.
    /// </summary>
    public override void Load(System.IO.BinaryReader stream)
    {
        if (!this.bSubMessageFlag)
        {
            // Reads four bytes and converts them back from big-endian. This consumes the
            // identifier from the stream even though it is only used for the check.
            int nRecvMsgId = IPAddress.NetworkToHostOrder(stream.ReadInt32());
            if (nRecvMsgId != nMsgID)
            {
                throw new XDRException("AnsGetMemberNoListByOauthIdList.Load() - Invalid message identifier");
            }
        }

        global::XDR.Translator.Serializer.LoadMessage(stream, header);
        // Clearing first makes a reused instance hold only what this stream carries. Without it, a
        // second Load would append to the entries of the first.
        oauthIdList.Clear();
        // A count of zero or a negative value makes the loop below run no times. The list is left
        // empty and reading moves on to the map count.
        int nOauthIdListLen = IPAddress.NetworkToHostOrder(stream.ReadInt32());
            for (int i = 0; i < nOauthIdListLen; i++)
            {
                string elem = global::XDR.Translator.Serializer.LoadString(stream, "utf-8");
                oauthIdList.Add(elem);
            }

        memberNoMap.Clear();
        int nMemberNoMapLen = IPAddress.NetworkToHostOrder(stream.ReadInt32());
            for (int i = 0; i < nMemberNoMapLen; i++)
            {
                string key = global::XDR.Translator.Serializer.LoadString(stream, "utf-8"); long value = global::XDR.Translator.Serializer.LoadLong(stream);
                // Dictionary.Add throws ArgumentException on a repeated key. A stream carrying the
                // same string twice therefore fails here mid-message instead of keeping the last
                // value.
                memberNoMap.Add(key, value);
            }

    }

    /// <summary>
    /// Must be set before GetLength, Save or Load when this message is nested, because each of them
    /// reads the flag to decide about the identifier.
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
/// Same layout and encoding as AnsGetMemberNoListByOauthIdList, with idpIdList in place of
/// oauthIdList. Only nMsgID differs on the wire, so a stream of one type fails the other's
/// identifier check instead of being misread.
/// </summary>
public sealed class AnsGetMemberNoListByIdpIdList : global::XDR.IMessage
{
    /// <summary>
    /// Distinct from the other member-number answers, whose bodies are byte-compatible with this
    /// one.
    /// </summary>
    public const int nMsgID = 139620106;
    
    private bool bSubMessageFlag;

    public AnsHeader header = new AnsHeader();

    public List<string> idpIdList = new List<string>();

    public Dictionary<string, long> memberNoMap = new Dictionary<string, long>();

    // CONSTRUCTORS

    public AnsGetMemberNoListByIdpIdList()
    {
        this.bSubMessageFlag = false;
    }

    // METHODS

    public override int GetID()
    {
        return nMsgID;
    }

    public override string GetName()
    {
        return "AnsGetMemberNoListByIdpIdList";
    }

    /// <summary>
    /// Example with the flag clear, two strings in idpIdList and one map entry: identifier length +
    /// header length + 4 + both string lengths + 4 + the key string's length + the long's length.
    /// </summary>
    public override int GetLength()
    {
        int nLength = 0;
        if (!this.bSubMessageFlag)
        {
            nLength += global::XDR.Translator.Serializer.GetIntLength(nMsgID);
        }

        nLength += global::XDR.Translator.Serializer.GetMessageLength(header);
        nLength += 4;
            foreach (string elem in idpIdList)
            {
                nLength += global::XDR.Translator.Serializer.GetStringLength(elem, "utf-8");
            }

        nLength += 4;
            foreach (KeyValuePair<string, long> elem in memberNoMap)
            {
                nLength += global::XDR.Translator.Serializer.GetStringLength(elem.Key, "utf-8"); nLength += global::XDR.Translator.Serializer.GetLongLength(elem.Value);
            }

        return nLength;
    }

    public override void Save(System.IO.BinaryWriter stream)
    {
        if (!this.bSubMessageFlag)
        {
            stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
        }

        global::XDR.Translator.Serializer.SaveMessage(stream, header);
        stream.Write(IPAddress.HostToNetworkOrder(idpIdList.Count));
            foreach (string elem in idpIdList)
            {
                global::XDR.Translator.Serializer.SaveString(stream, elem, "utf-8");
            }

        stream.Write(IPAddress.HostToNetworkOrder(memberNoMap.Count));
            foreach (KeyValuePair<string, long> elem in memberNoMap)
            {
                global::XDR.Translator.Serializer.SaveString(stream, elem.Key, "utf-8"); global::XDR.Translator.Serializer.SaveLong(stream, elem.Value);
            }

    }

    /// <summary>
    /// Reads the list first and then the map, matching Save. The two counts are independent, so a
    /// map with fewer entries than the list loads without complaint.
    /// </summary>
    public override void Load(System.IO.BinaryReader stream)
    {
        if (!this.bSubMessageFlag)
        {
            int nRecvMsgId = IPAddress.NetworkToHostOrder(stream.ReadInt32());
            if (nRecvMsgId != nMsgID)
            {
                throw new XDRException("AnsGetMemberNoListByIdpIdList.Load() - Invalid message identifier");
            }
        }

        global::XDR.Translator.Serializer.LoadMessage(stream, header);
        idpIdList.Clear();
        int nIdpIdListLen = IPAddress.NetworkToHostOrder(stream.ReadInt32());
            for (int i = 0; i < nIdpIdListLen; i++)
            {
                string elem = global::XDR.Translator.Serializer.LoadString(stream, "utf-8");
                idpIdList.Add(elem);
            }

        memberNoMap.Clear();
        int nMemberNoMapLen = IPAddress.NetworkToHostOrder(stream.ReadInt32());
            for (int i = 0; i < nMemberNoMapLen; i++)
            {
                string key = global::XDR.Translator.Serializer.LoadString(stream, "utf-8"); long value = global::XDR.Translator.Serializer.LoadLong(stream);
                memberNoMap.Add(key, value);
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
/// Third answer with the member-number layout. Its field names match AnsGetMemberNoListByIdpIdList
/// exactly, so the identifier alone distinguishes the two.
/// </summary>
public sealed class AnsGetMemberNoListByGameIdpIdList : global::XDR.IMessage
{
    /// <summary>
    /// Load rejects any stream starting with another identifier, including the near-identical
    /// IdpIdList answer.
    /// </summary>
    public const int nMsgID = 263714602;
    
    private bool bSubMessageFlag;

    public AnsHeader header = new AnsHeader();

    public List<string> idpIdList = new List<string>();

    public Dictionary<string, long> memberNoMap = new Dictionary<string, long>();

    // CONSTRUCTORS

    public AnsGetMemberNoListByGameIdpIdList()
    {
        this.bSubMessageFlag = false;
    }

    // METHODS

    public override int GetID()
    {
        return nMsgID;
    }

    public override string GetName()
    {
        return "AnsGetMemberNoListByGameIdpIdList";
    }

    /// <summary>
    /// Same summation as the other member-number answers: identifier, header, a 4-byte count plus
    /// strings, then a 4-byte count plus key strings and longs.
    /// </summary>
    public override int GetLength()
    {
        int nLength = 0;
        if (!this.bSubMessageFlag)
        {
            nLength += global::XDR.Translator.Serializer.GetIntLength(nMsgID);
        }

        nLength += global::XDR.Translator.Serializer.GetMessageLength(header);
        nLength += 4;
            foreach (string elem in idpIdList)
            {
                nLength += global::XDR.Translator.Serializer.GetStringLength(elem, "utf-8");
            }

        nLength += 4;
            foreach (KeyValuePair<string, long> elem in memberNoMap)
            {
                nLength += global::XDR.Translator.Serializer.GetStringLength(elem.Key, "utf-8"); nLength += global::XDR.Translator.Serializer.GetLongLength(elem.Value);
            }

        return nLength;
    }

    public override void Save(System.IO.BinaryWriter stream)
    {
        if (!this.bSubMessageFlag)
        {
            stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
        }

        global::XDR.Translator.Serializer.SaveMessage(stream, header);
        stream.Write(IPAddress.HostToNetworkOrder(idpIdList.Count));
            foreach (string elem in idpIdList)
            {
                global::XDR.Translator.Serializer.SaveString(stream, elem, "utf-8");
            }

        stream.Write(IPAddress.HostToNetworkOrder(memberNoMap.Count));
            foreach (KeyValuePair<string, long> elem in memberNoMap)
            {
                global::XDR.Translator.Serializer.SaveString(stream, elem.Key, "utf-8"); global::XDR.Translator.Serializer.SaveLong(stream, elem.Value);
            }

    }

    public override void Load(System.IO.BinaryReader stream)
    {
        if (!this.bSubMessageFlag)
        {
            int nRecvMsgId = IPAddress.NetworkToHostOrder(stream.ReadInt32());
            if (nRecvMsgId != nMsgID)
            {
                // The exception message names this class, so a mismatched identifier can be traced
                // to the type that was expected.
                throw new XDRException("AnsGetMemberNoListByGameIdpIdList.Load() - Invalid message identifier");
            }
        }

        global::XDR.Translator.Serializer.LoadMessage(stream, header);
        idpIdList.Clear();
        int nIdpIdListLen = IPAddress.NetworkToHostOrder(stream.ReadInt32());
            for (int i = 0; i < nIdpIdListLen; i++)
            {
                string elem = global::XDR.Translator.Serializer.LoadString(stream, "utf-8");
                idpIdList.Add(elem);
            }

        memberNoMap.Clear();
        int nMemberNoMapLen = IPAddress.NetworkToHostOrder(stream.ReadInt32());
            for (int i = 0; i < nMemberNoMapLen; i++)
            {
                // The key is read before the value because Save writes them in that order.
                // Swapping either side would make the string reader consume the long's bytes.
                string key = global::XDR.Translator.Serializer.LoadString(stream, "utf-8"); long value = global::XDR.Translator.Serializer.LoadLong(stream);
                memberNoMap.Add(key, value);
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
/// Answer with no payload beyond its AnsHeader. Its encoding is the optional identifier followed by
/// the header.
/// </summary>
public sealed class AnsSetProfileInfo : global::XDR.IMessage
{
    public const int nMsgID = 75400106;
    
    private bool bSubMessageFlag;

    public AnsHeader header = new AnsHeader();

    // CONSTRUCTORS

    public AnsSetProfileInfo()
    {
        this.bSubMessageFlag = false;
    }

    // METHODS

    public override int GetID()
    {
        return nMsgID;
    }

    public override string GetName()
    {
        return "AnsSetProfileInfo";
    }

    /// <summary>
    /// With the flag clear, the length is the identifier's length plus the header's length; with
    /// the flag set, it is the header's length alone.
    /// </summary>
    public override int GetLength()
    {
        int nLength = 0;
        if (!this.bSubMessageFlag)
        {
            nLength += global::XDR.Translator.Serializer.GetIntLength(nMsgID);
        }

        nLength += global::XDR.Translator.Serializer.GetMessageLength(header);
        return nLength;
    }

    public override void Save(System.IO.BinaryWriter stream)
    {
        if (!this.bSubMessageFlag)
        {
            stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
        }

        global::XDR.Translator.Serializer.SaveMessage(stream, header);
    }

    /// <summary>
    /// There is no collection to clear. Load only checks the identifier and then refills the
    /// existing header.
    /// </summary>
    public override void Load(System.IO.BinaryReader stream)
    {
        if (!this.bSubMessageFlag)
        {
            int nRecvMsgId = IPAddress.NetworkToHostOrder(stream.ReadInt32());
            if (nRecvMsgId != nMsgID)
            {
                throw new XDRException("AnsSetProfileInfo.Load() - Invalid message identifier");
            }
        }

        global::XDR.Translator.Serializer.LoadMessage(stream, header);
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
/// Answer carrying an AnsHeader and a list of ints.
/// </summary>
public sealed class AnsGetGameNoListByToastNo : global::XDR.IMessage
{
    public const int nMsgID = 153165050;
    
    private bool bSubMessageFlag;

    public AnsHeader header = new AnsHeader();

    public List<int> gameNoList = new List<int>();

    // CONSTRUCTORS

    public AnsGetGameNoListByToastNo()
    {
        this.bSubMessageFlag = false;
    }

    // METHODS

    public override int GetID()
    {
        return nMsgID;
    }

    public override string GetName()
    {
        return "AnsGetGameNoListByToastNo";
    }

    /// <summary>
    /// Worked case: three game numbers with the flag clear give identifier length + header length +
    /// 4 for the count + three times GetIntLength. An empty list still adds the 4.
    /// </summary>
    public override int GetLength()
    {
        int nLength = 0;
        if (!this.bSubMessageFlag)
        {
            nLength += global::XDR.Translator.Serializer.GetIntLength(nMsgID);
        }

        nLength += global::XDR.Translator.Serializer.GetMessageLength(header);
        nLength += 4;
            foreach (int elem in gameNoList)
            {
                nLength += global::XDR.Translator.Serializer.GetIntLength(elem);
            }

        return nLength;
    }

    public override void Save(System.IO.BinaryWriter stream)
    {
        if (!this.bSubMessageFlag)
        {
            stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
        }

        global::XDR.Translator.Serializer.SaveMessage(stream, header);
        // What precedes the ints is the list's element count, not its byte size.
        stream.Write(IPAddress.HostToNetworkOrder(gameNoList.Count));
            foreach (int elem in gameNoList)
            {
                // Elements go through Serializer.SaveInt, while the count above is written
                // directly with BinaryWriter. Load mirrors this split.
                global::XDR.Translator.Serializer.SaveInt(stream, elem);
            }

    }

    public override void Load(System.IO.BinaryReader stream)
    {
        if (!this.bSubMessageFlag)
        {
            int nRecvMsgId = IPAddress.NetworkToHostOrder(stream.ReadInt32());
            if (nRecvMsgId != nMsgID)
            {
                throw new XDRException("AnsGetGameNoListByToastNo.Load() - Invalid message identifier");
            }
        }

        global::XDR.Translator.Serializer.LoadMessage(stream, header);
        gameNoList.Clear();
        // If a read fails partway through the loop, the list keeps the elements read so far, and
        // the exception leaves the stream mid-message.
        int nGameNoListLen = IPAddress.NetworkToHostOrder(stream.ReadInt32());
            for (int i = 0; i < nGameNoListLen; i++)
            {
                int elem = global::XDR.Translator.Serializer.LoadInt(stream);
                gameNoList.Add(elem);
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
/// Header-only answer with the same encoding shape as AnsSetProfileInfo. The two differ on the wire
/// only by nMsgID.
/// </summary>
public sealed class AnsSetGameUserData : global::XDR.IMessage
{
    public const int nMsgID = 230146186;
    
    private bool bSubMessageFlag;

    public AnsHeader header = new AnsHeader();

    // CONSTRUCTORS

    public AnsSetGameUserData()
    {
        this.bSubMessageFlag = false;
    }

    // METHODS

    public override int GetID()
    {
        return nMsgID;
    }

    public override string GetName()
    {
        return "AnsSetGameUserData";
    }

    public override int GetLength()
    {
        int nLength = 0;
        if (!this.bSubMessageFlag)
        {
            nLength += global::XDR.Translator.Serializer.GetIntLength(nMsgID);
        }

        nLength += global::XDR.Translator.Serializer.GetMessageLength(header);
        return nLength;
    }

    public override void Save(System.IO.BinaryWriter stream)
    {
        if (!this.bSubMessageFlag)
        {
            stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
        }

        global::XDR.Translator.Serializer.SaveMessage(stream, header);
    }

    /// <summary>
    /// Apart from the identifier check, Load reads nothing but the header, so the ID is what keeps
    /// the header-only answers apart.
    /// </summary>
    public override void Load(System.IO.BinaryReader stream)
    {
        if (!this.bSubMessageFlag)
        {
            int nRecvMsgId = IPAddress.NetworkToHostOrder(stream.ReadInt32());
            if (nRecvMsgId != nMsgID)
            {
                throw new XDRException("AnsSetGameUserData.Load() - Invalid message identifier");
            }
        }

        global::XDR.Translator.Serializer.LoadMessage(stream, header);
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
/// Answer holding an AnsHeader, a list of long member numbers and a map from long to string. The
/// map's types are the reverse of the member-number answers, with the long as the key.
/// </summary>
public sealed class AnsGetGameUserDataList : global::XDR.IMessage
{
    public const int nMsgID = 151400138;
    
    private bool bSubMessageFlag;

    public AnsHeader header = new AnsHeader();

    public List<long> memberNoList = new List<long>();

    /// <summary>
    /// Keys must be unique when loading. Entries are sent in the dictionary's enumeration order.
    /// </summary>
    public Dictionary<long, string> gameUserDataMap = new Dictionary<long, string>();

    // CONSTRUCTORS

    public AnsGetGameUserDataList()
    {
        this.bSubMessageFlag = false;
    }

    // METHODS

    public override int GetID()
    {
        return nMsgID;
    }

    public override string GetName()
    {
        return "AnsGetGameUserDataList";
    }

    /// <summary>
    /// Each map entry adds the long key's length and then the UTF-8 string's length, the order in
    /// which Save writes them.
    /// </summary>
    public override int GetLength()
    {
        int nLength = 0;
        if (!this.bSubMessageFlag)
        {
            nLength += global::XDR.Translator.Serializer.GetIntLength(nMsgID);
        }

        nLength += global::XDR.Translator.Serializer.GetMessageLength(header);
        nLength += 4;
            foreach (long elem in memberNoList)
            {
                nLength += global::XDR.Translator.Serializer.GetLongLength(elem);
            }

        nLength += 4;
            foreach (KeyValuePair<long, string> elem in gameUserDataMap)
            {
                nLength += global::XDR.Translator.Serializer.GetLongLength(elem.Key); nLength += global::XDR.Translator.Serializer.GetStringLength(elem.Value, "utf-8");
            }

        return nLength;
    }

    public override void Save(System.IO.BinaryWriter stream)
    {
        if (!this.bSubMessageFlag)
        {
            stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
        }

        global::XDR.Translator.Serializer.SaveMessage(stream, header);
        stream.Write(IPAddress.HostToNetworkOrder(memberNoList.Count));
            foreach (long elem in memberNoList)
            {
                global::XDR.Translator.Serializer.SaveLong(stream, elem);
            }

        stream.Write(IPAddress.HostToNetworkOrder(gameUserDataMap.Count));
            foreach (KeyValuePair<long, string> elem in gameUserDataMap)
            {
                // Key before value, because Load reads a long and then a string. Reversing either
                // side would break every field that follows.
                global::XDR.Translator.Serializer.SaveLong(stream, elem.Key); global::XDR.Translator.Serializer.SaveString(stream, elem.Value, "utf-8");
            }

    }

    public override void Load(System.IO.BinaryReader stream)
    {
        if (!this.bSubMessageFlag)
        {
            int nRecvMsgId = IPAddress.NetworkToHostOrder(stream.ReadInt32());
            if (nRecvMsgId != nMsgID)
            {
                throw new XDRException("AnsGetGameUserDataList.Load() - Invalid message identifier");
            }
        }

        global::XDR.Translator.Serializer.LoadMessage(stream, header);
        memberNoList.Clear();
        int nMemberNoListLen = IPAddress.NetworkToHostOrder(stream.ReadInt32());
            for (int i = 0; i < nMemberNoListLen; i++)
            {
                long elem = global::XDR.Translator.Serializer.LoadLong(stream);
                memberNoList.Add(elem);
            }

        // Cleared only after the member list has been fully read, so a failure while reading the
        // list leaves the previous map in place.
        gameUserDataMap.Clear();
        int nGameUserDataMapLen = IPAddress.NetworkToHostOrder(stream.ReadInt32());
            for (int i = 0; i < nGameUserDataMapLen; i++)
            {
                long key = global::XDR.Translator.Serializer.LoadLong(stream); string value = global::XDR.Translator.Serializer.LoadString(stream, "utf-8");
                gameUserDataMap.Add(key, value);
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
/// Answer carrying an AnsHeader and a list of Profile messages, each nested through the
/// serializer's message helpers.
/// </summary>
public sealed class AnsGetGameUserList : global::XDR.IMessage
{
    public const int nMsgID = 215195066;
    
    private bool bSubMessageFlag;

    public AnsHeader header = new AnsHeader();

    public List<Profile> profileList = new List<Profile>();

    // CONSTRUCTORS

    public AnsGetGameUserList()
    {
        this.bSubMessageFlag = false;
    }

    // METHODS

    public override int GetID()
    {
        return nMsgID;
    }

    public override string GetName()
    {
        return "AnsGetGameUserList";
    }

    public override int GetLength()
    {
        int nLength = 0;
        if (!this.bSubMessageFlag)
        {
            nLength += global::XDR.Translator.Serializer.GetIntLength(nMsgID);
        }

        nLength += global::XDR.Translator.Serializer.GetMessageLength(header);
        nLength += 4;
            foreach (Profile elem in profileList)
            {
                // Each profile's size comes from Serializer.GetMessageLength, so a change to
                // Profile's own layout changes this total without any edit here.
                nLength += global::XDR.Translator.Serializer.GetMessageLength(elem);
            }

        return nLength;
    }

    public override void Save(System.IO.BinaryWriter stream)
    {
        if (!this.bSubMessageFlag)
        {
            stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
        }

        global::XDR.Translator.Serializer.SaveMessage(stream, header);
        stream.Write(IPAddress.HostToNetworkOrder(profileList.Count));
            foreach (Profile elem in profileList)
            {
                global::XDR.Translator.Serializer.SaveMessage(stream, elem);
            }

    }

    public override void Load(System.IO.BinaryReader stream)
    {
        if (!this.bSubMessageFlag)
        {
            int nRecvMsgId = IPAddress.NetworkToHostOrder(stream.ReadInt32());
            if (nRecvMsgId != nMsgID)
            {
                throw new XDRException("AnsGetGameUserList.Load() - Invalid message identifier");
            }
        }

        global::XDR.Translator.Serializer.LoadMessage(stream, header);
        profileList.Clear();
        int nProfileListLen = IPAddress.NetworkToHostOrder(stream.ReadInt32());
            for (int i = 0; i < nProfileListLen; i++)
            {
                // A fresh Profile is created for each element because the list stores references.
                // Reusing one object would leave every entry pointing at the last profile read.
                Profile elem = new Profile();
                global::XDR.Translator.Serializer.LoadMessage(stream, elem);
                profileList.Add(elem);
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
/// Message of four plain fields with no header. It is used as the value type of
/// AnsGetPlayedGameLog's map, and it also has its own identifier for standalone use.
/// </summary>
public sealed class PlayedGameLog : global::XDR.IMessage
{
    public const int nMsgID = 240473434;
    
    private bool bSubMessageFlag;

    public int gameNo;

    /// <summary>
    /// Not initialised, so this and the other string fields stay null until they are assigned or
    /// loaded.
    /// </summary>
    public string firstLoginTime;

    public string lastLoginTime;

    public string reserved;

    // CONSTRUCTORS

    public PlayedGameLog()
    {
        this.bSubMessageFlag = false;
    }

    // METHODS

    public override int GetID()
    {
        return nMsgID;
    }

    public override string GetName()
    {
        return "PlayedGameLog";
    }

    public override int GetLength()
    {
        int nLength = 0;
        if (!this.bSubMessageFlag)
        {
            nLength += global::XDR.Translator.Serializer.GetIntLength(nMsgID);
        }

        // Sums gameNo and then the three strings, in the fixed order Save writes them. The times
        // are handled as ordinary strings, so their byte length varies with their text.
        nLength += global::XDR.Translator.Serializer.GetIntLength(gameNo); nLength += global::XDR.Translator.Serializer.GetStringLength(firstLoginTime, "utf-8"); nLength += global::XDR.Translator.Serializer.GetStringLength(lastLoginTime, "utf-8"); nLength += global::XDR.Translator.Serializer.GetStringLength(reserved, "utf-8");
        return nLength;
    }

    public override void Save(System.IO.BinaryWriter stream)
    {
        if (!this.bSubMessageFlag)
        {
            stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
        }

        // The order is gameNo, firstLoginTime, lastLoginTime, reserved. Because the stream has no
        // tags, reordering these calls without the same change in Load shifts every field.
        global::XDR.Translator.Serializer.SaveInt(stream, gameNo); global::XDR.Translator.Serializer.SaveString(stream, firstLoginTime, "utf-8"); global::XDR.Translator.Serializer.SaveString(stream, lastLoginTime, "utf-8"); global::XDR.Translator.Serializer.SaveString(stream, reserved, "utf-8");
    }

    public override void Load(System.IO.BinaryReader stream)
    {
        if (!this.bSubMessageFlag)
        {
            int nRecvMsgId = IPAddress.NetworkToHostOrder(stream.ReadInt32());
            if (nRecvMsgId != nMsgID)
            {
                throw new XDRException("PlayedGameLog.Load() - Invalid message identifier");
            }
        }

        // Assigns the fields in Save's order. If a read fails midway, the earlier fields already
        // hold new values and the later ones keep their old ones.
        gameNo = global::XDR.Translator.Serializer.LoadInt(stream); firstLoginTime = global::XDR.Translator.Serializer.LoadString(stream, "utf-8"); lastLoginTime = global::XDR.Translator.Serializer.LoadString(stream, "utf-8"); reserved = global::XDR.Translator.Serializer.LoadString(stream, "utf-8");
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
/// Answer holding an AnsHeader, a list of int game numbers and a map from int to PlayedGameLog,
/// whose values are nested messages.
/// </summary>
public sealed class AnsGetPlayedGameLog : global::XDR.IMessage
{
    public const int nMsgID = 13131866;
    
    private bool bSubMessageFlag;

    public AnsHeader header = new AnsHeader();

    public List<int> gameNoList = new List<int>();

    /// <summary>
    /// Nothing ties each key to its value's gameNo field; the two are sent separately.
    /// </summary>
    public Dictionary<int, PlayedGameLog> gameLogMap = new Dictionary<int, PlayedGameLog>();

    // CONSTRUCTORS

    public AnsGetPlayedGameLog()
    {
        this.bSubMessageFlag = false;
    }

    // METHODS

    public override int GetID()
    {
        return nMsgID;
    }

    public override string GetName()
    {
        return "AnsGetPlayedGameLog";
    }

    public override int GetLength()
    {
        int nLength = 0;
        if (!this.bSubMessageFlag)
        {
            nLength += global::XDR.Translator.Serializer.GetIntLength(nMsgID);
        }

        nLength += global::XDR.Translator.Serializer.GetMessageLength(header);
        nLength += 4;
            foreach (int elem in gameNoList)
            {
                nLength += global::XDR.Translator.Serializer.GetIntLength(elem);
            }

        nLength += 4;
            foreach (KeyValuePair<int, PlayedGameLog> elem in gameLogMap)
            {
                // Each entry adds the int key's length plus whatever GetMessageLength reports for
                // the nested log.
                nLength += global::XDR.Translator.Serializer.GetIntLength(elem.Key); nLength += global::XDR.Translator.Serializer.GetMessageLength(elem.Value);
            }

        return nLength;
    }

    public override void Save(System.IO.BinaryWriter stream)
    {
        if (!this.bSubMessageFlag)
        {
            stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
        }

        global::XDR.Translator.Serializer.SaveMessage(stream, header);
        stream.Write(IPAddress.HostToNetworkOrder(gameNoList.Count));
            foreach (int elem in gameNoList)
            {
                global::XDR.Translator.Serializer.SaveInt(stream, elem);
            }

        stream.Write(IPAddress.HostToNetworkOrder(gameLogMap.Count));
            foreach (KeyValuePair<int, PlayedGameLog> elem in gameLogMap)
            {
                // The key is written before the nested message, so Load reads the int first and
                // only then builds the PlayedGameLog.
                global::XDR.Translator.Serializer.SaveInt(stream, elem.Key); global::XDR.Translator.Serializer.SaveMessage(stream, elem.Value);
            }

    }

    public override void Load(System.IO.BinaryReader stream)
    {
        if (!this.bSubMessageFlag)
        {
            int nRecvMsgId = IPAddress.NetworkToHostOrder(stream.ReadInt32());
            if (nRecvMsgId != nMsgID)
            {
                throw new XDRException("AnsGetPlayedGameLog.Load() - Invalid message identifier");
            }
        }

        global::XDR.Translator.Serializer.LoadMessage(stream, header);
        gameNoList.Clear();
        int nGameNoListLen = IPAddress.NetworkToHostOrder(stream.ReadInt32());
            for (int i = 0; i < nGameNoListLen; i++)
            {
                int elem = global::XDR.Translator.Serializer.LoadInt(stream);
                gameNoList.Add(elem);
            }

        gameLogMap.Clear();
        int nGameLogMapLen = IPAddress.NetworkToHostOrder(stream.ReadInt32());
            for (int i = 0; i < nGameLogMapLen; i++)
            {
                // A new PlayedGameLog is created for each entry so that map values do not share
                // one object. LoadMessage fills it before it is added, so a duplicate key makes
                // Add throw only after that read.
                int key = global::XDR.Translator.Serializer.LoadInt(stream); PlayedGameLog value = new PlayedGameLog();
                global::XDR.Translator.Serializer.LoadMessage(stream, value);
                gameLogMap.Add(key, value);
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
/// Standalone message holding a long, two strings and an int, with no AnsHeader.
/// </summary>
public sealed class GameBucketInfo : global::XDR.IMessage
{
    public const int nMsgID = 202589178;
    
    private bool bSubMessageFlag;

    public long memberNo;

    public string bucketName;

    public string value;

    public int resultCode;

    // CONSTRUCTORS

    public GameBucketInfo()
    {
        this.bSubMessageFlag = false;
    }

    // METHODS

    public override int GetID()
    {
        return nMsgID;
    }

    public override string GetName()
    {
        return "GameBucketInfo";
    }

    public override int GetLength()
    {
        int nLength = 0;
        if (!this.bSubMessageFlag)
        {
            nLength += global::XDR.Translator.Serializer.GetIntLength(nMsgID);
        }

        // Example with the flag set: long length + both string lengths + int length. Clearing the
        // flag adds the identifier's length in front.
        nLength += global::XDR.Translator.Serializer.GetLongLength(memberNo); nLength += global::XDR.Translator.Serializer.GetStringLength(bucketName, "utf-8"); nLength += global::XDR.Translator.Serializer.GetStringLength(value, "utf-8"); nLength += global::XDR.Translator.Serializer.GetIntLength(resultCode);
        return nLength;
    }

    public override void Save(System.IO.BinaryWriter stream)
    {
        if (!this.bSubMessageFlag)
        {
            stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
        }

        // The fixed order is memberNo, bucketName, value, resultCode. Load assigns the same fields
        // in the same order.
        global::XDR.Translator.Serializer.SaveLong(stream, memberNo); global::XDR.Translator.Serializer.SaveString(stream, bucketName, "utf-8"); global::XDR.Translator.Serializer.SaveString(stream, value, "utf-8"); global::XDR.Translator.Serializer.SaveInt(stream, resultCode);
    }

    public override void Load(System.IO.BinaryReader stream)
    {
        if (!this.bSubMessageFlag)
        {
            int nRecvMsgId = IPAddress.NetworkToHostOrder(stream.ReadInt32());
            if (nRecvMsgId != nMsgID)
            {
                throw new XDRException("GameBucketInfo.Load() - Invalid message identifier");
            }
        }

        // Assigns the fields one after another as they are read. If reading stops early, this
        // object ends up partly updated.
        memberNo = global::XDR.Translator.Serializer.LoadLong(stream); bucketName = global::XDR.Translator.Serializer.LoadString(stream, "utf-8"); value = global::XDR.Translator.Serializer.LoadString(stream, "utf-8"); resultCode = global::XDR.Translator.Serializer.LoadInt(stream);
    }

    /// <summary>
    /// The sender and the receiver must agree on this flag, because it decides whether an
    /// identifier is written, counted and expected.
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
