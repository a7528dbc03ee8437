/*
 * Defines the binary login request messages: a reusable OAuth credential block plus requests for
 * OAuth, manual OAuth, device, guest and auto login and for a recommended login type. Each class
 * keeps one contract: GetLength sums field sizes in the order Save writes them, and Load reads
 * them back in that same order, so the three must change together. Unless the sub-message flag is
 * set, a message starts with its 32-bit identifier in network byte order, which Load checks first.
 * Requests nest a header, common login data and, for OAuth, the credential block through the
 * Serializer helpers.
 */
using System;
using System.IO;
using System.Net;
using System.Collections.Generic;
using XDR;
using XDR.Translator;
using ConnectionNetwork;
using DebugLogSystem;

namespace norveto
{
/// <summary>
/// Login message builders
/// Builds requests for login, OAuth login, auto login, etc.
/// </summary>

// OAuth credential data (LoginReqOAuthData)
public sealed class LoginReqOAuthData : IMessage
{
    /// <summary>
    /// Identifier written ahead of the fields when the message stands alone; Load compares the
    /// incoming value with it and rejects the stream on a mismatch. Changing it changes the wire
    /// format for both ends.
    /// </summary>
    public const Int32 nMsgID = 9884746;
    /// <summary>
    /// When true, the message is treated as nested inside another: GetLength, Save and Load all
    /// skip the identifier. The constructor starts it false, so a new instance serializes as a
    /// top-level message.
    /// </summary>
    private bool bSubMessageFlag;
    public Int32 version;
    public String verifier;
    public String consumerKey;
    public String nonce;
    public String signatureMethod;
    public String signature;
    public String token;
    public String timestamp;
    public String tokenSecret;
    public String consumerKeySecret;
    public String refreshToken;
    /// <summary>
    /// The only 64-bit field of the block; it is written with SaveLong between refreshToken and
    /// extra, so its position in the sequence must stay fixed.
    /// </summary>
    public Int64 tokenExpireTime;
    public String extra;
    
    public LoginReqOAuthData()
    {
        bSubMessageFlag = false;
    }
    
    public override Int32 GetID()
    {
        return nMsgID;
    }
    
    public override String GetName()
    {
        return "LoginReqOAuthData";
    }
    
    /// <summary>
    /// Returns the number of bytes Save will produce by adding the size of each field in Save's
    /// order; the identifier's size is counted only when the sub-message flag is false, matching
    /// the skipped write in Save.
    /// </summary>
    public override int GetLength()
    {
        int nLength = 0;
        if (!bSubMessageFlag)
        {
            nLength += Serializer.GetIntLength(nMsgID);
        }
        nLength += Serializer.GetIntLength(version);
        nLength += Serializer.GetStringLength(verifier, "utf-8");
        nLength += Serializer.GetStringLength(consumerKey, "utf-8");
        nLength += Serializer.GetStringLength(nonce, "utf-8");
        nLength += Serializer.GetStringLength(signatureMethod, "utf-8");
        nLength += Serializer.GetStringLength(signature, "utf-8");
        nLength += Serializer.GetStringLength(token, "utf-8");
        nLength += Serializer.GetStringLength(timestamp, "utf-8");
        nLength += Serializer.GetStringLength(tokenSecret, "utf-8");
        nLength += Serializer.GetStringLength(consumerKeySecret, "utf-8");
        nLength += Serializer.GetStringLength(refreshToken, "utf-8");
        nLength += Serializer.GetLongLength(tokenExpireTime);
        nLength += Serializer.GetStringLength(extra, "utf-8");
        return nLength;
    }
    
    /// <summary>
    /// Writes the optional identifier, then version, ten strings, tokenExpireTime and extra, in
    /// fixed order with UTF-8 strings; Load expects exactly this sequence, so reordering or
    /// inserting a field here needs the same edit in Load and GetLength.
    /// </summary>
    public override void Save(System.IO.BinaryWriter stream)
    {
        if (!bSubMessageFlag)
        {
            // On a little-endian host HostToNetworkOrder swaps the bytes, and BinaryWriter writes
            // little-endian, so the identifier lands on the stream most significant byte first;
            // Load undoes this with NetworkToHostOrder.
            stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
        }
        Serializer.SaveInt(stream, version);
        Serializer.SaveString(stream, verifier, "utf-8");
        Serializer.SaveString(stream, consumerKey, "utf-8");
        Serializer.SaveString(stream, nonce, "utf-8");
        Serializer.SaveString(stream, signatureMethod, "utf-8");
        Serializer.SaveString(stream, signature, "utf-8");
        Serializer.SaveString(stream, token, "utf-8");
        Serializer.SaveString(stream, timestamp, "utf-8");
        Serializer.SaveString(stream, tokenSecret, "utf-8");
        Serializer.SaveString(stream, consumerKeySecret, "utf-8");
        Serializer.SaveString(stream, refreshToken, "utf-8");
        Serializer.SaveLong(stream, tokenExpireTime);
        Serializer.SaveString(stream, extra, "utf-8");
    }
    
    /// <summary>
    /// Rebuilds every field from the stream in the order Save wrote them. With the flag false it
    /// first reads and checks the identifier; with the flag true the reader must already sit on the
    /// version field, so the writing and reading side need the same flag setting.
    /// </summary>
    public override void Load(System.IO.BinaryReader stream)
    {
        if (!bSubMessageFlag)
        {
            Int32 nCheckMsgID = IPAddress.NetworkToHostOrder((Int32)stream.ReadInt32());
            if (nMsgID != nCheckMsgID)
            {
                // Thrown before any field is assigned, so a mismatched identifier leaves the
                // instance's previous values untouched; the four bytes already read are not put
                // back on the stream.
                throw new XDRException("LoginReqOAuthData.Load() - Invalid message identifier");
            }
        }
        version = Serializer.LoadInt(stream);
        verifier = Serializer.LoadString(stream, "utf-8");
        consumerKey = Serializer.LoadString(stream, "utf-8");
        nonce = Serializer.LoadString(stream, "utf-8");
        signatureMethod = Serializer.LoadString(stream, "utf-8");
        signature = Serializer.LoadString(stream, "utf-8");
        token = Serializer.LoadString(stream, "utf-8");
        timestamp = Serializer.LoadString(stream, "utf-8");
        tokenSecret = Serializer.LoadString(stream, "utf-8");
        consumerKeySecret = Serializer.LoadString(stream, "utf-8");
        refreshToken = Serializer.LoadString(stream, "utf-8");
        tokenExpireTime = Serializer.LoadLong(stream);
        extra = Serializer.LoadString(stream, "utf-8");
    }
    
    /// <summary>
    /// Must be set before GetLength, Save or Load, and to the same value on the writing and the
    /// reading side, or the reader is misaligned by the identifier's four bytes.
    /// </summary>
    public override void SetSubMessageFlag(bool bSubMessageFlag)
    {
        this.bSubMessageFlag = bSubMessageFlag;
    }
    
    public override bool GetSubMessageFlag()
    {
        return bSubMessageFlag;
    }
};

// Manual login by OAuth (ReqManualLoginByOAuth)
public sealed class ReqManualLoginByOAuth : IMessage
{
    /// <summary>
    /// Distinct from ReqLoginByOAuth's identifier; the two classes share an identical field layout,
    /// so this prefix is the only thing in the bytes that tells them apart.
    /// </summary>
    public const Int32 nMsgID = 37754874;
    private bool bSubMessageFlag;
    /// <summary>
    /// Nested messages and both dictionaries are created at construction, so Save and GetLength can
    /// serialize and enumerate them on a fresh instance without null checks.
    /// </summary>
    public ReqHeader header = new ReqHeader();
    public LoginReqCommonData commonData = new LoginReqCommonData();
    /// <summary>
    /// Written as a UTF-8 string between commonData and oAuthData.
    /// </summary>
    public String oAuthProvider;
    public LoginReqOAuthData oAuthData = new LoginReqOAuthData();
    /// <summary>
    /// Serialized as a 4-byte count followed by key and value string pairs; extraData uses the same
    /// map encoding.
    /// </summary>
    public Dictionary<String, String> biData = new Dictionary<String, String>();
    public Dictionary<String, String> extraData = new Dictionary<String, String>();
    public String endpoint;
    public String extraDataInfo;
    
    public ReqManualLoginByOAuth()
    {
        bSubMessageFlag = false;
    }
    
    public override Int32 GetID()
    {
        return nMsgID;
    }
    
    public override String GetName()
    {
        return "ReqManualLoginByOAuth";
    }
    
    /// <summary>
    /// Sums the identifier (unless nested), nested messages, strings and both maps. Each map adds 4
    /// bytes for its count plus the size of every key and value, so an empty map still costs 4
    /// bytes; biData holding two pairs adds 4 plus the sizes of two keys and two values.
    /// </summary>
    public override int GetLength()
    {
        int nLength = 0;
        if (!bSubMessageFlag)
        {
            nLength += Serializer.GetIntLength(nMsgID);
        }
        nLength += Serializer.GetMessageLength(header);
        nLength += Serializer.GetMessageLength(commonData);
        nLength += Serializer.GetStringLength(oAuthProvider, "utf-8");
        nLength += Serializer.GetMessageLength(oAuthData);
        // Covers the Int32 count that Save writes with stream.Write for biData; BinaryWriter
        // writes an Int32 as four bytes.
        nLength += 4;
        foreach( KeyValuePair<String,String> pair in biData )
        {
            nLength += Serializer.GetStringLength(pair.Key, "utf-8");
            nLength += Serializer.GetStringLength(pair.Value, "utf-8");
        }
        nLength += 4;
        foreach( KeyValuePair<String,String> pair in extraData )
        {
            nLength += Serializer.GetStringLength(pair.Key, "utf-8");
            nLength += Serializer.GetStringLength(pair.Value, "utf-8");
        }
        nLength += Serializer.GetStringLength(endpoint, "utf-8");
        nLength += Serializer.GetStringLength(extraDataInfo, "utf-8");
        return nLength;
    }
    
    /// <summary>
    /// Writes fields in the order GetLength counts and Load reads them; map pairs go out in the
    /// dictionary's enumeration order, which does not change the length.
    /// </summary>
    public override void Save(System.IO.BinaryWriter stream)
    {
        if (!bSubMessageFlag)
        {
            stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
        }
        Serializer.SaveMessage(stream, header);
        Serializer.SaveMessage(stream, commonData);
        Serializer.SaveString(stream, oAuthProvider, "utf-8");
        // Serialized via SaveMessage; whatever it writes for oAuthData sits between oAuthProvider
        // and the biData count, so Load must read it at exactly that point.
        Serializer.SaveMessage(stream, oAuthData);
        // The count goes out in network byte order; on a little-endian host two entries give the
        // bytes 00 00 00 02, followed by key, value, key, value.
        stream.Write(IPAddress.HostToNetworkOrder(biData.Count));
        foreach( KeyValuePair<String, String> pair in biData )
        {
            Serializer.SaveString(stream, pair.Key, "utf-8");
            Serializer.SaveString(stream, pair.Value, "utf-8");
        }
        stream.Write(IPAddress.HostToNetworkOrder(extraData.Count));
        foreach( KeyValuePair<String, String> pair in extraData )
        {
            Serializer.SaveString(stream, pair.Key, "utf-8");
            Serializer.SaveString(stream, pair.Value, "utf-8");
        }
        Serializer.SaveString(stream, endpoint, "utf-8");
        Serializer.SaveString(stream, extraDataInfo, "utf-8");
    }
    
    /// <summary>
    /// Reads the fields back in Save's order, replacing the previous contents of both maps and
    /// loading into the nested objects already held rather than creating new ones.
    /// </summary>
    public override void Load(System.IO.BinaryReader stream)
    {
        if (!bSubMessageFlag)
        {
            Int32 nCheckMsgID = IPAddress.NetworkToHostOrder((Int32)stream.ReadInt32());
            if (nMsgID != nCheckMsgID)
            {
                throw new XDRException("ReqManualLoginByOAuth.Load() - Invalid message identifier");
            }
        }
        Serializer.LoadMessage(stream, header);
        Serializer.LoadMessage(stream, commonData);
        oAuthProvider = Serializer.LoadString(stream, "utf-8");
        Serializer.LoadMessage(stream, oAuthData);
        // Clearing first makes the map hold only what this stream carries; without it, entries
        // from an earlier Load would stay and a repeated key would make Add throw.
        biData.Clear();
        // The count is converted back from network order; if it decodes to zero or a negative
        // value the loop body never runs and the map stays empty.
        int biDataCount = IPAddress.NetworkToHostOrder(stream.ReadInt32());
        for (int i = 0; i < biDataCount; i++)
        {
            String keyOfbiData = Serializer.LoadString(stream, "utf-8");
            String valueOfbiData = Serializer.LoadString(stream, "utf-8");
            // Dictionary.Add throws ArgumentException on a key already present, so the stream must
            // carry each key once; by then the earlier fields of this message have already been
            // overwritten.
            biData.Add(keyOfbiData, valueOfbiData);
        }
        extraData.Clear();
        int extraDataCount = IPAddress.NetworkToHostOrder(stream.ReadInt32());
        for (int i = 0; i < extraDataCount; i++)
        {
            String keyOfextraData = Serializer.LoadString(stream, "utf-8");
            String valueOfextraData = Serializer.LoadString(stream, "utf-8");
            extraData.Add(keyOfextraData, valueOfextraData);
        }
        endpoint = Serializer.LoadString(stream, "utf-8");
        extraDataInfo = Serializer.LoadString(stream, "utf-8");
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

// Get recommended login type (ReqGetRecommendLoginType)
public sealed class ReqGetRecommendLoginType : IMessage
{
    /// <summary>
    /// Carries only the header and common login data, so its body is exactly those two nested
    /// messages after the optional identifier.
    /// </summary>
    public const Int32 nMsgID = 125449770;
    private bool bSubMessageFlag;
    public ReqHeader header = new ReqHeader();
    public LoginReqCommonData commonData = new LoginReqCommonData();
    
    public ReqGetRecommendLoginType()
    {
        bSubMessageFlag = false;
    }
    
    public override Int32 GetID()
    {
        return nMsgID;
    }
    
    public override String GetName()
    {
        return "ReqGetRecommendLoginType";
    }
    
    /// <summary>
    /// Identifier size when top-level plus the two nested message sizes; there are no maps or
    /// strings of its own to count.
    /// </summary>
    public override int GetLength()
    {
        int nLength = 0;
        if (!bSubMessageFlag)
        {
            nLength += Serializer.GetIntLength(nMsgID);
        }
        nLength += Serializer.GetMessageLength(header);
        nLength += Serializer.GetMessageLength(commonData);
        return nLength;
    }
    
    public override void Save(System.IO.BinaryWriter stream)
    {
        if (!bSubMessageFlag)
        {
            stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
        }
        Serializer.SaveMessage(stream, header);
        Serializer.SaveMessage(stream, commonData);
    }
    
    public override void Load(System.IO.BinaryReader stream)
    {
        if (!bSubMessageFlag)
        {
            Int32 nCheckMsgID = IPAddress.NetworkToHostOrder((Int32)stream.ReadInt32());
            if (nMsgID != nCheckMsgID)
            {
                throw new XDRException("ReqGetRecommendLoginType.Load() - Invalid message identifier");
            }
        }
        // The header is read before commonData, mirroring Save; swapping the two on only one side
        // would misparse both.
        Serializer.LoadMessage(stream, header);
        Serializer.LoadMessage(stream, commonData);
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

// Device login (ReqDeviceLogin)
public sealed class ReqDeviceLogin : IMessage
{
    /// <summary>
    /// Unlike the guest, auto and OAuth requests, this one has no extraData map: after the nested
    /// messages it carries just biData, endpoint and extraDataInfo.
    /// </summary>
    public const Int32 nMsgID = 244626666;
    private bool bSubMessageFlag;
    public ReqHeader header = new ReqHeader();
    public LoginReqCommonData commonData = new LoginReqCommonData();
    public Dictionary<String, String> biData = new Dictionary<String, String>();
    public String endpoint;
    public String extraDataInfo;
    
    public ReqDeviceLogin()
    {
        bSubMessageFlag = false;
    }
    
    public override Int32 GetID()
    {
        return nMsgID;
    }
    
    public override String GetName()
    {
        return "ReqDeviceLogin";
    }
    
    public override int GetLength()
    {
        int nLength = 0;
        if (!bSubMessageFlag)
        {
            nLength += Serializer.GetIntLength(nMsgID);
        }
        nLength += Serializer.GetMessageLength(header);
        nLength += Serializer.GetMessageLength(commonData);
        // Four bytes for the biData count; with an empty map the body after the nested messages is
        // this count plus the two string sizes.
        nLength += 4;
        foreach( KeyValuePair<String,String> pair in biData )
        {
            nLength += Serializer.GetStringLength(pair.Key, "utf-8");
            nLength += Serializer.GetStringLength(pair.Value, "utf-8");
        }
        nLength += Serializer.GetStringLength(endpoint, "utf-8");
        nLength += Serializer.GetStringLength(extraDataInfo, "utf-8");
        return nLength;
    }
    
    public override void Save(System.IO.BinaryWriter stream)
    {
        if (!bSubMessageFlag)
        {
            stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
        }
        Serializer.SaveMessage(stream, header);
        Serializer.SaveMessage(stream, commonData);
        // The count is written before the pairs so Load knows how many key and value strings to
        // read.
        stream.Write(IPAddress.HostToNetworkOrder(biData.Count));
        foreach( KeyValuePair<String, String> pair in biData )
        {
            Serializer.SaveString(stream, pair.Key, "utf-8");
            Serializer.SaveString(stream, pair.Value, "utf-8");
        }
        Serializer.SaveString(stream, endpoint, "utf-8");
        Serializer.SaveString(stream, extraDataInfo, "utf-8");
    }
    
    public override void Load(System.IO.BinaryReader stream)
    {
        if (!bSubMessageFlag)
        {
            Int32 nCheckMsgID = IPAddress.NetworkToHostOrder((Int32)stream.ReadInt32());
            if (nMsgID != nCheckMsgID)
            {
                throw new XDRException("ReqDeviceLogin.Load() - Invalid message identifier");
            }
        }
        Serializer.LoadMessage(stream, header);
        Serializer.LoadMessage(stream, commonData);
        biData.Clear();
        // Because endpoint follows the last pair directly, Load depends on this count matching the
        // number of pairs written; any difference shifts every later read.
        int biDataCount = IPAddress.NetworkToHostOrder(stream.ReadInt32());
        for (int i = 0; i < biDataCount; i++)
        {
            String keyOfbiData = Serializer.LoadString(stream, "utf-8");
            String valueOfbiData = Serializer.LoadString(stream, "utf-8");
            biData.Add(keyOfbiData, valueOfbiData);
        }
        endpoint = Serializer.LoadString(stream, "utf-8");
        extraDataInfo = Serializer.LoadString(stream, "utf-8");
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

// Guest login (ReqGuestLogin)
public sealed class ReqGuestLogin : IMessage
{
    /// <summary>
    /// Same layout as ReqDeviceLogin plus an extraData map written right after biData.
    /// </summary>
    public const Int32 nMsgID = 213676106;
    private bool bSubMessageFlag;
    public ReqHeader header = new ReqHeader();
    public LoginReqCommonData commonData = new LoginReqCommonData();
    public Dictionary<String, String> biData = new Dictionary<String, String>();
    public Dictionary<String, String> extraData = new Dictionary<String, String>();
    public String endpoint;
    public String extraDataInfo;
    
    public ReqGuestLogin()
    {
        bSubMessageFlag = false;
    }
    
    public override Int32 GetID()
    {
        return nMsgID;
    }
    
    public override String GetName()
    {
        return "ReqGuestLogin";
    }
    
    public override int GetLength()
    {
        int nLength = 0;
        if (!bSubMessageFlag)
        {
            nLength += Serializer.GetIntLength(nMsgID);
        }
        nLength += Serializer.GetMessageLength(header);
        nLength += Serializer.GetMessageLength(commonData);
        nLength += 4;
        foreach( KeyValuePair<String,String> pair in biData )
        {
            nLength += Serializer.GetStringLength(pair.Key, "utf-8");
            nLength += Serializer.GetStringLength(pair.Value, "utf-8");
        }
        // Second 4-byte count, for extraData; each map carries its own count prefix, so two empty
        // maps add 8 bytes in total.
        nLength += 4;
        foreach( KeyValuePair<String,String> pair in extraData )
        {
            nLength += Serializer.GetStringLength(pair.Key, "utf-8");
            nLength += Serializer.GetStringLength(pair.Value, "utf-8");
        }
        nLength += Serializer.GetStringLength(endpoint, "utf-8");
        nLength += Serializer.GetStringLength(extraDataInfo, "utf-8");
        return nLength;
    }
    
    public override void Save(System.IO.BinaryWriter stream)
    {
        if (!bSubMessageFlag)
        {
            stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
        }
        Serializer.SaveMessage(stream, header);
        Serializer.SaveMessage(stream, commonData);
        stream.Write(IPAddress.HostToNetworkOrder(biData.Count));
        foreach( KeyValuePair<String, String> pair in biData )
        {
            Serializer.SaveString(stream, pair.Key, "utf-8");
            Serializer.SaveString(stream, pair.Value, "utf-8");
        }
        stream.Write(IPAddress.HostToNetworkOrder(extraData.Count));
        foreach( KeyValuePair<String, String> pair in extraData )
        {
            Serializer.SaveString(stream, pair.Key, "utf-8");
            Serializer.SaveString(stream, pair.Value, "utf-8");
        }
        Serializer.SaveString(stream, endpoint, "utf-8");
        Serializer.SaveString(stream, extraDataInfo, "utf-8");
    }
    
    public override void Load(System.IO.BinaryReader stream)
    {
        if (!bSubMessageFlag)
        {
            Int32 nCheckMsgID = IPAddress.NetworkToHostOrder((Int32)stream.ReadInt32());
            if (nMsgID != nCheckMsgID)
            {
                throw new XDRException("ReqGuestLogin.Load() - Invalid message identifier");
            }
        }
        Serializer.LoadMessage(stream, header);
        Serializer.LoadMessage(stream, commonData);
        biData.Clear();
        int biDataCount = IPAddress.NetworkToHostOrder(stream.ReadInt32());
        for (int i = 0; i < biDataCount; i++)
        {
            String keyOfbiData = Serializer.LoadString(stream, "utf-8");
            String valueOfbiData = Serializer.LoadString(stream, "utf-8");
            biData.Add(keyOfbiData, valueOfbiData);
        }
        // extraData is cleared and refilled the same way as biData, with its count read right
        // after the last biData pair.
        extraData.Clear();
        int extraDataCount = IPAddress.NetworkToHostOrder(stream.ReadInt32());
        for (int i = 0; i < extraDataCount; i++)
        {
            String keyOfextraData = Serializer.LoadString(stream, "utf-8");
            String valueOfextraData = Serializer.LoadString(stream, "utf-8");
            extraData.Add(keyOfextraData, valueOfextraData);
        }
        endpoint = Serializer.LoadString(stream, "utf-8");
        extraDataInfo = Serializer.LoadString(stream, "utf-8");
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

// OAuth login (ReqLoginByOAuth)
public sealed class ReqLoginByOAuth : IMessage
{
    /// <summary>
    /// Field layout and serialization code match ReqManualLoginByOAuth exactly; only this
    /// identifier and the name differ, so with the sub-message flag set the two produce
    /// indistinguishable bytes.
    /// </summary>
    public const Int32 nMsgID = 261066250;
    private bool bSubMessageFlag;
    public ReqHeader header = new ReqHeader();
    public LoginReqCommonData commonData = new LoginReqCommonData();
    public String oAuthProvider;
    public LoginReqOAuthData oAuthData = new LoginReqOAuthData();
    public Dictionary<String, String> biData = new Dictionary<String, String>();
    public Dictionary<String, String> extraData = new Dictionary<String, String>();
    public String endpoint;
    public String extraDataInfo;
    
    public ReqLoginByOAuth()
    {
        bSubMessageFlag = false;
    }
    
    public override Int32 GetID()
    {
        return nMsgID;
    }
    
    public override String GetName()
    {
        return "ReqLoginByOAuth";
    }
    
    public override int GetLength()
    {
        int nLength = 0;
        if (!bSubMessageFlag)
        {
            nLength += Serializer.GetIntLength(nMsgID);
        }
        nLength += Serializer.GetMessageLength(header);
        nLength += Serializer.GetMessageLength(commonData);
        // oAuthProvider and the credential block sit between commonData and the maps, so their
        // sizes are counted here in that same position.
        nLength += Serializer.GetStringLength(oAuthProvider, "utf-8");
        nLength += Serializer.GetMessageLength(oAuthData);
        nLength += 4;
        foreach( KeyValuePair<String,String> pair in biData )
        {
            nLength += Serializer.GetStringLength(pair.Key, "utf-8");
            nLength += Serializer.GetStringLength(pair.Value, "utf-8");
        }
        nLength += 4;
        foreach( KeyValuePair<String,String> pair in extraData )
        {
            nLength += Serializer.GetStringLength(pair.Key, "utf-8");
            nLength += Serializer.GetStringLength(pair.Value, "utf-8");
        }
        nLength += Serializer.GetStringLength(endpoint, "utf-8");
        nLength += Serializer.GetStringLength(extraDataInfo, "utf-8");
        return nLength;
    }
    
    public override void Save(System.IO.BinaryWriter stream)
    {
        if (!bSubMessageFlag)
        {
            stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
        }
        Serializer.SaveMessage(stream, header);
        Serializer.SaveMessage(stream, commonData);
        Serializer.SaveString(stream, oAuthProvider, "utf-8");
        Serializer.SaveMessage(stream, oAuthData);
        stream.Write(IPAddress.HostToNetworkOrder(biData.Count));
        foreach( KeyValuePair<String, String> pair in biData )
        {
            Serializer.SaveString(stream, pair.Key, "utf-8");
            Serializer.SaveString(stream, pair.Value, "utf-8");
        }
        stream.Write(IPAddress.HostToNetworkOrder(extraData.Count));
        foreach( KeyValuePair<String, String> pair in extraData )
        {
            Serializer.SaveString(stream, pair.Key, "utf-8");
            Serializer.SaveString(stream, pair.Value, "utf-8");
        }
        Serializer.SaveString(stream, endpoint, "utf-8");
        Serializer.SaveString(stream, extraDataInfo, "utf-8");
    }
    
    public override void Load(System.IO.BinaryReader stream)
    {
        if (!bSubMessageFlag)
        {
            Int32 nCheckMsgID = IPAddress.NetworkToHostOrder((Int32)stream.ReadInt32());
            if (nMsgID != nCheckMsgID)
            {
                throw new XDRException("ReqLoginByOAuth.Load() - Invalid message identifier");
            }
        }
        Serializer.LoadMessage(stream, header);
        Serializer.LoadMessage(stream, commonData);
        oAuthProvider = Serializer.LoadString(stream, "utf-8");
        // oAuthData is loaded into the instance created at construction, right after
        // oAuthProvider, matching where Save put it.
        Serializer.LoadMessage(stream, oAuthData);
        biData.Clear();
        int biDataCount = IPAddress.NetworkToHostOrder(stream.ReadInt32());
        for (int i = 0; i < biDataCount; i++)
        {
            String keyOfbiData = Serializer.LoadString(stream, "utf-8");
            String valueOfbiData = Serializer.LoadString(stream, "utf-8");
            biData.Add(keyOfbiData, valueOfbiData);
        }
        extraData.Clear();
        int extraDataCount = IPAddress.NetworkToHostOrder(stream.ReadInt32());
        for (int i = 0; i < extraDataCount; i++)
        {
            String keyOfextraData = Serializer.LoadString(stream, "utf-8");
            String valueOfextraData = Serializer.LoadString(stream, "utf-8");
            extraData.Add(keyOfextraData, valueOfextraData);
        }
        endpoint = Serializer.LoadString(stream, "utf-8");
        extraDataInfo = Serializer.LoadString(stream, "utf-8");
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

// Auto login (ReqAutoLogin)
public sealed class ReqAutoLogin : IMessage
{
    /// <summary>
    /// Adds a ticket identifier and a byte ticket after the two maps; the rest of the layout
    /// matches ReqGuestLogin.
    /// </summary>
    public const Int32 nMsgID = 547882;
    private bool bSubMessageFlag;
    public ReqHeader header = new ReqHeader();
    public LoginReqCommonData commonData = new LoginReqCommonData();
    public Dictionary<String, String> biData = new Dictionary<String, String>();
    public Dictionary<String, String> extraData = new Dictionary<String, String>();
    /// <summary>
    /// 64-bit ticket identifier written with SaveLong directly after the extraData pairs.
    /// </summary>
    public Int64 autoLoginTicketID;
    /// <summary>
    /// Ticket bytes as signed values, serialized as a 4-byte element count followed by each element
    /// through SaveSByte.
    /// </summary>
    public List<sbyte> autoLoginTicket = new List<sbyte>();
    public String endpoint;
    public String extraDataInfo;
    
    public ReqAutoLogin()
    {
        bSubMessageFlag = false;
    }
    
    public override Int32 GetID()
    {
        return nMsgID;
    }
    
    public override String GetName()
    {
        return "ReqAutoLogin";
    }
    
    public override int GetLength()
    {
        int nLength = 0;
        if (!bSubMessageFlag)
        {
            nLength += Serializer.GetIntLength(nMsgID);
        }
        nLength += Serializer.GetMessageLength(header);
        nLength += Serializer.GetMessageLength(commonData);
        nLength += 4;
        foreach( KeyValuePair<String,String> pair in biData )
        {
            nLength += Serializer.GetStringLength(pair.Key, "utf-8");
            nLength += Serializer.GetStringLength(pair.Value, "utf-8");
        }
        nLength += 4;
        foreach( KeyValuePair<String,String> pair in extraData )
        {
            nLength += Serializer.GetStringLength(pair.Key, "utf-8");
            nLength += Serializer.GetStringLength(pair.Value, "utf-8");
        }
        // Ticket section size is the identifier's long size, 4 bytes for the element count and
        // each element's size; a 3-element ticket adds the long's size plus 4 plus three
        // GetSByteLength values.
        nLength += Serializer.GetLongLength(autoLoginTicketID);
        nLength += 4;
        foreach( sbyte element in autoLoginTicket )
        {
            nLength += Serializer.GetSByteLength(element);
        }
        nLength += Serializer.GetStringLength(endpoint, "utf-8");
        nLength += Serializer.GetStringLength(extraDataInfo, "utf-8");
        return nLength;
    }
    
    public override void Save(System.IO.BinaryWriter stream)
    {
        if (!bSubMessageFlag)
        {
            stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
        }
        Serializer.SaveMessage(stream, header);
        Serializer.SaveMessage(stream, commonData);
        stream.Write(IPAddress.HostToNetworkOrder(biData.Count));
        foreach( KeyValuePair<String, String> pair in biData )
        {
            Serializer.SaveString(stream, pair.Key, "utf-8");
            Serializer.SaveString(stream, pair.Value, "utf-8");
        }
        stream.Write(IPAddress.HostToNetworkOrder(extraData.Count));
        foreach( KeyValuePair<String, String> pair in extraData )
        {
            Serializer.SaveString(stream, pair.Key, "utf-8");
            Serializer.SaveString(stream, pair.Value, "utf-8");
        }
        Serializer.SaveLong(stream, autoLoginTicketID);
        // Element count in network order, written before the elements so Load can bound its loop.
        stream.Write(IPAddress.HostToNetworkOrder(autoLoginTicket.Count));
        foreach( sbyte element in autoLoginTicket )
        {
            Serializer.SaveSByte(stream, element);
        }
        Serializer.SaveString(stream, endpoint, "utf-8");
        Serializer.SaveString(stream, extraDataInfo, "utf-8");
    }
    
    public override void Load(System.IO.BinaryReader stream)
    {
        if (!bSubMessageFlag)
        {
            Int32 nCheckMsgID = IPAddress.NetworkToHostOrder((Int32)stream.ReadInt32());
            if (nMsgID != nCheckMsgID)
            {
                throw new XDRException("ReqAutoLogin.Load() - Invalid message identifier");
            }
        }
        Serializer.LoadMessage(stream, header);
        Serializer.LoadMessage(stream, commonData);
        biData.Clear();
        int biDataCount = IPAddress.NetworkToHostOrder(stream.ReadInt32());
        for (int i = 0; i < biDataCount; i++)
        {
            String keyOfbiData = Serializer.LoadString(stream, "utf-8");
            String valueOfbiData = Serializer.LoadString(stream, "utf-8");
            biData.Add(keyOfbiData, valueOfbiData);
        }
        extraData.Clear();
        int extraDataCount = IPAddress.NetworkToHostOrder(stream.ReadInt32());
        for (int i = 0; i < extraDataCount; i++)
        {
            String keyOfextraData = Serializer.LoadString(stream, "utf-8");
            String valueOfextraData = Serializer.LoadString(stream, "utf-8");
            extraData.Add(keyOfextraData, valueOfextraData);
        }
        autoLoginTicketID = Serializer.LoadLong(stream);
        // Cleared so a reused instance does not append new ticket bytes to the ones from a
        // previous Load.
        autoLoginTicket.Clear();
        int autoLoginTicketCount = IPAddress.NetworkToHostOrder(stream.ReadInt32());
        for (int i = 0; i < autoLoginTicketCount; i++)
        {
            // Elements are read one at a time in stored order, so the list keeps the sequence Save
            // wrote.
            sbyte elementOfautoLoginTicket = Serializer.LoadSByte(stream);
            autoLoginTicket.Add(elementOfautoLoginTicket);
        }
        // endpoint and extraDataInfo come last, after the ticket, as in every request here that
        // has them.
        endpoint = Serializer.LoadString(stream, "utf-8");
        extraDataInfo = Serializer.LoadString(stream, "utf-8");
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

} // namespace norveto
