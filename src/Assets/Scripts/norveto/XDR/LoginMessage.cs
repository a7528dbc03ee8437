/*
 * Defines a set of request messages that turn their public fields into a binary stream and back.
 * Each class follows the same three-step contract. GetLength predicts the byte count, Save writes
 * the fields in a fixed order, and Load reads them back in that same order, so the three must
 * always change together. Nested messages and strings go through the shared Serializer helpers.
 * The message identifier and each dictionary's entry count are written directly as big-endian
 * 32-bit ints. The per-instance sub-message flag decides whether the leading identifier is
 * written, read and counted at all.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Net;
using XDR;
using XDR.Translator;

//------------------------------------------------------------------------------
//  ReqMappingByOAuth
//------------------------------------------------------------------------------

namespace norveto
{
    /// <summary>
    /// Request carrying a header, common login data, a provider name, provider-specific OAuth data
    /// and a string-to-string map. On the wire they appear in exactly that order, optionally
    /// preceded by the identifier.
    /// </summary>
    public sealed class ReqMappingByOAuth : IMessage
    {
        /// <summary>
        /// Wire identifier written first by Save and checked first by Load when the sub-message
        /// flag is off. It must stay unique among message types, because Load rejects any stream
        /// whose leading int differs.
        /// </summary>
        public const int nMsgID = 240019178;

        public ReqMappingByOAuth()
        {
            // A new instance starts as a top-level message, so Save, Load and GetLength all
            // include the identifier until SetSubMessageFlag(true) is called.
            bSubMessageFlag = false;
        }

        public override int GetID()
        {
            return nMsgID;
        }

        public override string GetName()
        {
            return "ReqMappingByOAuth";
        }

        /// <summary>
        /// Sums the sizes of the fields in the same order Save writes them. A field added to Save
        /// but not here makes the predicted length disagree with the bytes actually written.
        /// </summary>
        public override int GetLength()
        {
            int nLength = 0;
            if (false == bSubMessageFlag) {
                // The identifier is counted only for a top-level message, matching the condition
                // in Save and Load.
                nLength += Serializer.GetIntLength(nMsgID);
            }
            nLength += Serializer.GetMessageLength(header);
            nLength += Serializer.GetMessageLength(commonData);
            nLength += Serializer.GetStringLength(oAuthProvider, "utf-8");
            nLength += Serializer.GetMessageLength(oAuthData);
            // Four bytes for the entry count, because Save writes it with BinaryWriter.Write(int).
            // It is counted even when the map is empty, so an empty map still costs exactly 4
            // bytes here.
            nLength += 4;
            // Each pair adds its key length and its value length. For example, two pairs add four
            // string lengths on top of the 4-byte count.
            foreach (KeyValuePair<string, string> data in biData) {
                nLength += Serializer.GetStringLength(data.Key, "utf-8");
                nLength += Serializer.GetStringLength(data.Value, "utf-8");
            }
            return nLength;
        }

        /// <summary>
        /// The write order below is the wire format. Load must consume the fields in the identical
        /// sequence, or every later field is misread.
        /// </summary>
        public override void Save(BinaryWriter stream)
        {
            if (false == bSubMessageFlag) {
                // Converted to network (big-endian) byte order so the reader's NetworkToHostOrder
                // restores it on any host.
                stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
            }
            Serializer.SaveMessage(stream, header);
            Serializer.SaveMessage(stream, commonData);
            Serializer.SaveString(stream, oAuthProvider, "utf-8");
            Serializer.SaveMessage(stream, oAuthData);
            // The count goes out before the pairs so Load knows how many key/value reads to
            // perform. For example, a count of 2 on a little-endian host is written as the bytes
            // 00 00 00 02.
            stream.Write(IPAddress.HostToNetworkOrder(biData.Count));
            // Pairs are written in the dictionary's enumeration order. Load re-adds them in the
            // order they arrive, so no particular order is required between sender and receiver.
            foreach (KeyValuePair<string, string> data in biData) {
                Serializer.SaveString(stream, data.Key, "utf-8");
                Serializer.SaveString(stream, data.Value, "utf-8");
            }
        }

        /// <summary>
        /// Fills this instance in place from the stream. The nested header, commonData and
        /// oAuthData objects are reused rather than replaced.
        /// </summary>
        public override void Load(BinaryReader stream)
        {
            if (false == bSubMessageFlag) {
                int msgID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
                // A mismatch throws before any field is read, leaving this object unchanged except
                // that the 4 identifier bytes have been consumed from the stream.
                if (msgID != nMsgID) {
                    throw new XDRException("ReqMappingByOAuth.Load() - Invalid message identifier");
                }
            }
            Serializer.LoadMessage(stream, header);
            Serializer.LoadMessage(stream, commonData);
            oAuthProvider = (string) Serializer.LoadString(stream, "utf-8");
            Serializer.LoadMessage(stream, oAuthData);
            // Cleared first so a reused instance holds only the pairs from this stream, not the
            // pairs left over from an earlier Load or from the caller.
            biData.Clear();
            // The count arrives big-endian and is converted back. A zero or negative value makes
            // the loop below run no times, leaving the map empty.
            int biDataLength = IPAddress.NetworkToHostOrder(stream.ReadInt32());
            for (var i = 0; i < biDataLength; i++) {
                var biDataKey = (string)Serializer.LoadString(stream, "utf-8");
                var biDataData = (string)Serializer.LoadString(stream, "utf-8");
                // Dictionary.Add throws ArgumentException if the stream repeats a key, which
                // aborts the load partway with earlier fields already overwritten.
                biData.Add(biDataKey, biDataData);
            }
        }

        /// <summary>
        /// The sender and receiver must agree on this flag. If one side includes the identifier and
        /// the other does not, every field after it shifts by 4 bytes.
        /// </summary>
        public override void SetSubMessageFlag(bool bSubMessageFlag)
        {
            this.bSubMessageFlag = bSubMessageFlag;
        }

        public override bool GetSubMessageFlag()
        {
            return bSubMessageFlag;
        }

        /// <summary>
        /// Excluded from the wire data. It only controls whether the identifier prefix is present.
        /// </summary>
        private bool bSubMessageFlag;
        /// <summary>
        /// Nested messages and the map are created eagerly, so Load can fill them without null
        /// checks.
        /// </summary>
        public ReqHeader header = new ReqHeader();
        public LoginReqCommonData commonData = new LoginReqCommonData();
        public string oAuthProvider;
        public LoginReqOAuthData oAuthData = new LoginReqOAuthData();
        public Dictionary<string, string> biData = new Dictionary<string, string>();
    }
}
//------------------------------------------------------------------------------
//  ReqCheckLoginStatus
//------------------------------------------------------------------------------

namespace norveto
{
    /// <summary>
    /// Request with a header, common login data, a session string and a string map. It has the same
    /// prefix and map encoding as the other requests here.
    /// </summary>
    public sealed class ReqCheckLoginStatus : IMessage
    {
        public const int nMsgID = 189206826;

        public ReqCheckLoginStatus()
        {
            bSubMessageFlag = false;
        }

        public override int GetID()
        {
            return nMsgID;
        }

        public override string GetName()
        {
            return "ReqCheckLoginStatus";
        }

        public override int GetLength()
        {
            int nLength = 0;
            if (false == bSubMessageFlag) {
                nLength += Serializer.GetIntLength(nMsgID);
            }
            nLength += Serializer.GetMessageLength(header);
            nLength += Serializer.GetMessageLength(commonData);
            nLength += Serializer.GetStringLength(sessionAuthData, "utf-8");
            // Four bytes for the extraData count that Save writes ahead of the pairs, present even
            // when the map holds nothing.
            nLength += 4;
            foreach (KeyValuePair<string, string> data in extraData)  {
                nLength += Serializer.GetStringLength(data.Key, "utf-8");
                nLength += Serializer.GetStringLength(data.Value, "utf-8");
            }
            return nLength;
        }

        public override void Save(BinaryWriter stream)
        {
            if (false == bSubMessageFlag) {
                stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
            }
            Serializer.SaveMessage(stream, header);
            Serializer.SaveMessage(stream, commonData);
            Serializer.SaveString(stream, sessionAuthData, "utf-8");
            // The entry count precedes the pairs, mirroring the read in Load, which uses this
            // count to know how many key/value string pairs follow.
            stream.Write(IPAddress.HostToNetworkOrder(extraData.Count));
            foreach (KeyValuePair<string, string> data in extraData) {
                Serializer.SaveString(stream, data.Key, "utf-8");
                Serializer.SaveString(stream, data.Value, "utf-8");
            }
        }

        public override void Load(BinaryReader stream)
        {
            if (false == bSubMessageFlag) {
                int msgID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
                if (msgID != nMsgID) {
                    throw new XDRException("ReqCheckLoginStatus.Load() - Invalid message identifier");
                }
            }
            Serializer.LoadMessage(stream, header);
            Serializer.LoadMessage(stream, commonData);
            sessionAuthData = (string) Serializer.LoadString(stream, "utf-8");
            // Emptied before reading so pairs from a previous use of this instance do not survive.
            // A repeated key in the stream makes Add throw.
            extraData.Clear();
            int extraDataLength = IPAddress.NetworkToHostOrder(stream.ReadInt32());
            for (var i = 0; i < extraDataLength; i++) {
                var extraDataKey = (string)Serializer.LoadString(stream, "utf-8");
                var extraDataData = (string)Serializer.LoadString(stream, "utf-8");
                extraData.Add(extraDataKey, extraDataData);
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

        private bool bSubMessageFlag;
        public ReqHeader header = new ReqHeader();
        public LoginReqCommonData commonData = new LoginReqCommonData();
        public string sessionAuthData;
        public Dictionary<string, string> extraData = new Dictionary<string, string>();
    }
}
//------------------------------------------------------------------------------
//  ReqUpdateLoginStatus
//------------------------------------------------------------------------------

namespace norveto
{
    /// <summary>
    /// Extends the login-status layout with a member number, an endpoint and an info string. These
    /// come after the map, so their position depends on the map having been read completely first.
    /// </summary>
    public sealed class ReqUpdateLoginStatus : IMessage
    {
        public const int nMsgID = 149977946;

        public ReqUpdateLoginStatus()
        {
            bSubMessageFlag = false;
        }

        public override int GetID()
        {
            return nMsgID;
        }

        public override string GetName()
        {
            return "ReqUpdateLoginStatus";
        }

        public override int GetLength()
        {
            int nLength = 0;
            if (false == bSubMessageFlag) {
                nLength += Serializer.GetIntLength(nMsgID);
            }
            nLength += Serializer.GetMessageLength(header);
            nLength += Serializer.GetMessageLength(commonData);
            nLength += Serializer.GetStringLength(sessionAuthData, "utf-8");
            nLength += 4;
            foreach (KeyValuePair<string, string> data in extraData)  {
                nLength += Serializer.GetStringLength(data.Key, "utf-8");
                nLength += Serializer.GetStringLength(data.Value, "utf-8");
            }
            // The long and the two strings are counted after the map, in the same position Save
            // writes them.
            nLength += Serializer.GetLongLength(memberNo);
            nLength += Serializer.GetStringLength(endpoint, "utf-8");
            nLength += Serializer.GetStringLength(extraDataInfo, "utf-8");
            return nLength;
        }

        public override void Save(BinaryWriter stream)
        {
            if (false == bSubMessageFlag) {
                stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
            }
            Serializer.SaveMessage(stream, header);
            Serializer.SaveMessage(stream, commonData);
            Serializer.SaveString(stream, sessionAuthData, "utf-8");
            stream.Write(IPAddress.HostToNetworkOrder(extraData.Count));
            foreach (KeyValuePair<string, string> data in extraData) {
                Serializer.SaveString(stream, data.Key, "utf-8");
                Serializer.SaveString(stream, data.Value, "utf-8");
            }
            // memberNo is declared before extraData in the field list but written after it. The
            // wire order follows Save, not the field declarations.
            Serializer.SaveLong(stream, memberNo);
            Serializer.SaveString(stream, endpoint, "utf-8");
            Serializer.SaveString(stream, extraDataInfo, "utf-8");
        }

        public override void Load(BinaryReader stream)
        {
            if (false == bSubMessageFlag) {
                int msgID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
                if (msgID != nMsgID) {
                    throw new XDRException("ReqUpdateLoginStatus.Load() - Invalid message identifier");
                }
            }
            Serializer.LoadMessage(stream, header);
            Serializer.LoadMessage(stream, commonData);
            sessionAuthData = (string) Serializer.LoadString(stream, "utf-8");
            extraData.Clear();
            // The count read here decides how many pairs are consumed. Only after exactly that
            // many pairs can memberNo be read from the right offset.
            int extraDataLength = IPAddress.NetworkToHostOrder(stream.ReadInt32());
            for (var i = 0; i < extraDataLength; i++) {
                var extraDataKey = (string)Serializer.LoadString(stream, "utf-8");
                var extraDataData = (string)Serializer.LoadString(stream, "utf-8");
                extraData.Add(extraDataKey, extraDataData);
            }
            // Read in the same position Save wrote it, immediately after the last map pair and
            // before the endpoint string.
            memberNo = (long) Serializer.LoadLong(stream);
            endpoint = (string) Serializer.LoadString(stream, "utf-8");
            extraDataInfo = (string) Serializer.LoadString(stream, "utf-8");
        }

        public override void SetSubMessageFlag(bool bSubMessageFlag)
        {
            this.bSubMessageFlag = bSubMessageFlag;
        }

        public override bool GetSubMessageFlag()
        {
            return bSubMessageFlag;
        }

        private bool bSubMessageFlag;
        public ReqHeader header = new ReqHeader();
        public LoginReqCommonData commonData = new LoginReqCommonData();
        public string sessionAuthData;
        /// <summary>
        /// Field declaration order does not affect serialization. Only the call order in GetLength,
        /// Save and Load does.
        /// </summary>
        public long memberNo;
        public Dictionary<string, string> extraData = new Dictionary<string, string>();
        public string endpoint;
        public string extraDataInfo;
    }
}
//------------------------------------------------------------------------------
//  ReqExportByOAuth
//------------------------------------------------------------------------------

namespace norveto
{
    /// <summary>
    /// Carries the same header, common data, provider and OAuth data as the mapping request, but
    /// with no trailing map.
    /// </summary>
    public sealed class ReqExportByOAuth : IMessage
    {
        public const int nMsgID = 29934138;

        public ReqExportByOAuth()
        {
            bSubMessageFlag = false;
        }

        public override int GetID()
        {
            return nMsgID;
        }

        public override string GetName()
        {
            return "ReqExportByOAuth";
        }

        /// <summary>
        /// No count or map entries are added here, matching Save, which writes nothing after
        /// oAuthData.
        /// </summary>
        public override int GetLength()
        {
            int nLength = 0;
            if (false == bSubMessageFlag) {
                nLength += Serializer.GetIntLength(nMsgID);
            }
            nLength += Serializer.GetMessageLength(header);
            nLength += Serializer.GetMessageLength(commonData);
            nLength += Serializer.GetStringLength(oAuthProvider, "utf-8");
            nLength += Serializer.GetMessageLength(oAuthData);
            return nLength;
        }

        public override void Save(BinaryWriter stream)
        {
            if (false == bSubMessageFlag) {
                stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
            }
            Serializer.SaveMessage(stream, header);
            Serializer.SaveMessage(stream, commonData);
            Serializer.SaveString(stream, oAuthProvider, "utf-8");
            // The last field on the wire for this message. Anything that follows in the stream
            // belongs to the next read.
            Serializer.SaveMessage(stream, oAuthData);
        }

        public override void Load(BinaryReader stream)
        {
            if (false == bSubMessageFlag) {
                int msgID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
                if (msgID != nMsgID) {
                    throw new XDRException("ReqExportByOAuth.Load() - Invalid message identifier");
                }
            }
            Serializer.LoadMessage(stream, header);
            Serializer.LoadMessage(stream, commonData);
            oAuthProvider = (string) Serializer.LoadString(stream, "utf-8");
            // oAuthData is filled in place, so the caller's existing LoginReqOAuthData object
            // receives the decoded values.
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

        private bool bSubMessageFlag;
        public ReqHeader header = new ReqHeader();
        public LoginReqCommonData commonData = new LoginReqCommonData();
        public string oAuthProvider;
        public LoginReqOAuthData oAuthData = new LoginReqOAuthData();
    }
}
//------------------------------------------------------------------------------
//  ReqImportByOAuth
//------------------------------------------------------------------------------

namespace norveto
{
    /// <summary>
    /// Uses the mapping-request layout followed by an endpoint string and an info string after the
    /// map.
    /// </summary>
    public sealed class ReqImportByOAuth : IMessage
    {
        public const int nMsgID = 63447418;

        public ReqImportByOAuth()
        {
            bSubMessageFlag = false;
        }

        public override int GetID()
        {
            return nMsgID;
        }

        public override string GetName()
        {
            return "ReqImportByOAuth";
        }

        public override int GetLength()
        {
            int nLength = 0;
            if (false == bSubMessageFlag) {
                nLength += Serializer.GetIntLength(nMsgID);
            }
            nLength += Serializer.GetMessageLength(header);
            nLength += Serializer.GetMessageLength(commonData);
            nLength += Serializer.GetStringLength(oAuthProvider, "utf-8");
            nLength += Serializer.GetMessageLength(oAuthData);
            // The 4-byte map count, counted unconditionally like the write in Save.
            nLength += 4;
            foreach (KeyValuePair<string, string> data in biData) {
                nLength += Serializer.GetStringLength(data.Key, "utf-8");
                nLength += Serializer.GetStringLength(data.Value, "utf-8");
            }
            // The two trailing strings come after every map pair in the length sum, just as they
            // do on the wire.
            nLength += Serializer.GetStringLength(endpoint, "utf-8");
            nLength += Serializer.GetStringLength(extraDataInfo, "utf-8");
            return nLength;
        }

        public override void Save(BinaryWriter stream)
        {
            if (false == bSubMessageFlag) {
                stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
            }
            Serializer.SaveMessage(stream, header);
            Serializer.SaveMessage(stream, commonData);
            Serializer.SaveString(stream, oAuthProvider, "utf-8");
            Serializer.SaveMessage(stream, oAuthData);
            stream.Write(IPAddress.HostToNetworkOrder(biData.Count));
            foreach (KeyValuePair<string, string> data in biData) {
                Serializer.SaveString(stream, data.Key, "utf-8");
                Serializer.SaveString(stream, data.Value, "utf-8");
            }
            // Written only after the full map. A reader that mis-counts map entries would read
            // these strings from the wrong offset.
            Serializer.SaveString(stream, endpoint, "utf-8");
            Serializer.SaveString(stream, extraDataInfo, "utf-8");
        }

        public override void Load(BinaryReader stream)
        {
            if (false == bSubMessageFlag) {
                int msgID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
                if (msgID != nMsgID) {
                    throw new XDRException("ReqImportByOAuth.Load() - Invalid message identifier");
                }
            }
            Serializer.LoadMessage(stream, header);
            Serializer.LoadMessage(stream, commonData);
            oAuthProvider = (string) Serializer.LoadString(stream, "utf-8");
            Serializer.LoadMessage(stream, oAuthData);
            // Reset before filling so the result reflects only this stream's entries.
            biData.Clear();
            int biDataLength = IPAddress.NetworkToHostOrder(stream.ReadInt32());
            for (var i = 0; i < biDataLength; i++) {
                var biDataKey = (string)Serializer.LoadString(stream, "utf-8");
                var biDataData = (string)Serializer.LoadString(stream, "utf-8");
                biData.Add(biDataKey, biDataData);
            }
            // Read after the loop has consumed exactly biDataLength pairs, which keeps this read
            // aligned with the write in Save.
            endpoint = (string) Serializer.LoadString(stream, "utf-8");
            extraDataInfo = (string) Serializer.LoadString(stream, "utf-8");
        }

        public override void SetSubMessageFlag(bool bSubMessageFlag)
        {
            this.bSubMessageFlag = bSubMessageFlag;
        }

        public override bool GetSubMessageFlag()
        {
            return bSubMessageFlag;
        }

        private bool bSubMessageFlag;
        public ReqHeader header = new ReqHeader();
        public LoginReqCommonData commonData = new LoginReqCommonData();
        public string oAuthProvider;
        public LoginReqOAuthData oAuthData = new LoginReqOAuthData();
        public Dictionary<string, string> biData = new Dictionary<string, string>();
        public string endpoint;
        public string extraDataInfo;
    }
}
//------------------------------------------------------------------------------
//  ReqLogout
//------------------------------------------------------------------------------

namespace norveto
{
    /// <summary>
    /// Smallest request layout: the optional identifier, then the header and common login data with
    /// no further fields.
    /// </summary>
    public sealed class ReqLogout : IMessage
    {
        public const int nMsgID = 116296698;

        public ReqLogout()
        {
            bSubMessageFlag = false;
        }

        public override int GetID()
        {
            return nMsgID;
        }

        public override string GetName()
        {
            return "ReqLogout";
        }

        public override int GetLength()
        {
            int nLength = 0;
            if (false == bSubMessageFlag) {
                nLength += Serializer.GetIntLength(nMsgID);
            }
            nLength += Serializer.GetMessageLength(header);
            nLength += Serializer.GetMessageLength(commonData);
            // With the flag off, the total is the identifier size plus the two nested message
            // sizes. With the flag on, it is just the two nested sizes.
            return nLength;
        }

        public override void Save(BinaryWriter stream)
        {
            if (false == bSubMessageFlag) {
                stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
            }
            Serializer.SaveMessage(stream, header);
            Serializer.SaveMessage(stream, commonData);
        }

        public override void Load(BinaryReader stream)
        {
            if (false == bSubMessageFlag) {
                int msgID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
                if (msgID != nMsgID) {
                    throw new XDRException("ReqLogout.Load() - Invalid message identifier");
                }
            }
            // Only the two nested messages are read, both filled into the existing instances.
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

        private bool bSubMessageFlag;
        public ReqHeader header = new ReqHeader();
        public LoginReqCommonData commonData = new LoginReqCommonData();
    }
}
//------------------------------------------------------------------------------
//  ReqResetDevice
//------------------------------------------------------------------------------

namespace norveto
{
    /// <summary>
    /// Same two-field layout as the logout request, distinguished on the wire only by its
    /// identifier.
    /// </summary>
    public sealed class ReqResetDevice : IMessage
    {
        public const int nMsgID = 25720218;

        public ReqResetDevice()
        {
            bSubMessageFlag = false;
        }

        public override int GetID()
        {
            return nMsgID;
        }

        public override string GetName()
        {
            return "ReqResetDevice";
        }

        public override int GetLength()
        {
            int nLength = 0;
            if (false == bSubMessageFlag) {
                nLength += Serializer.GetIntLength(nMsgID);
            }
            // Both nested lengths are taken from the current contents of the header and commonData
            // objects, so this reflects their present values.
            nLength += Serializer.GetMessageLength(header);
            nLength += Serializer.GetMessageLength(commonData);
            return nLength;
        }

        public override void Save(BinaryWriter stream)
        {
            if (false == bSubMessageFlag) {
                stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
            }
            Serializer.SaveMessage(stream, header);
            Serializer.SaveMessage(stream, commonData);
        }

        public override void Load(BinaryReader stream)
        {
            if (false == bSubMessageFlag) {
                int msgID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
                // The identifier check is the only thing that tells this message apart from the
                // other two-field requests when the flag is off.
                if (msgID != nMsgID) {
                    throw new XDRException("ReqResetDevice.Load() - Invalid message identifier");
                }
            }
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

        private bool bSubMessageFlag;
        public ReqHeader header = new ReqHeader();
        public LoginReqCommonData commonData = new LoginReqCommonData();
    }
}
//------------------------------------------------------------------------------
//  ReqWithdrawAccount
//------------------------------------------------------------------------------

namespace norveto
{
    /// <summary>
    /// Another header-plus-common-data request. Its identifier alone separates it from the logout
    /// and device-reset layouts.
    /// </summary>
    public sealed class ReqWithdrawAccount : IMessage
    {
        public const int nMsgID = 248096634;

        public ReqWithdrawAccount()
        {
            bSubMessageFlag = false;
        }

        public override int GetID()
        {
            return nMsgID;
        }

        public override string GetName()
        {
            return "ReqWithdrawAccount";
        }

        public override int GetLength()
        {
            int nLength = 0;
            if (false == bSubMessageFlag) {
                nLength += Serializer.GetIntLength(nMsgID);
            }
            nLength += Serializer.GetMessageLength(header);
            nLength += Serializer.GetMessageLength(commonData);
            // Called before writing, its result must equal the bytes Save emits, since both walk
            // the same two nested messages.
            return nLength;
        }

        public override void Save(BinaryWriter stream)
        {
            if (false == bSubMessageFlag) {
                stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
            }
            Serializer.SaveMessage(stream, header);
            Serializer.SaveMessage(stream, commonData);
        }

        public override void Load(BinaryReader stream)
        {
            if (false == bSubMessageFlag) {
                int msgID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
                if (msgID != nMsgID) {
                    // With the flag on, no identifier is read, so a stream holding a different
                    // two-field request would load without error.
                    throw new XDRException("ReqWithdrawAccount.Load() - Invalid message identifier");
                }
            }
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

        private bool bSubMessageFlag;
        public ReqHeader header = new ReqHeader();
        public LoginReqCommonData commonData = new LoginReqCommonData();
    }
}
//------------------------------------------------------------------------------
//  NeoLoginReqOAuthData
//------------------------------------------------------------------------------

namespace norveto
{
    /// <summary>
    /// Flat message of one int, eleven strings, one long and a final string, with no nested
    /// messages. It is written in a strict order that Load repeats exactly.
    /// </summary>
    public sealed class NeoLoginReqOAuthData : IMessage
    {
        public const int nMsgID = 102784586;

        public NeoLoginReqOAuthData()
        {
            bSubMessageFlag = false;
        }

        public override int GetID()
        {
            return nMsgID;
        }

        public override string GetName()
        {
            return "NeoLoginReqOAuthData";
        }

        public override int GetLength()
        {
            int nLength = 0;
            if (false == bSubMessageFlag) {
                nLength += Serializer.GetIntLength(nMsgID);
            }
            // The int version is counted first because Save writes it first. Each later field is
            // counted in write order.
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
            // The long sits between refreshToken and reserved. Moving it in one method but not the
            // others misaligns every field after it.
            nLength += Serializer.GetLongLength(tokenExpireTime);
            nLength += Serializer.GetStringLength(reserved, "utf-8");
            return nLength;
        }

        public override void Save(BinaryWriter stream)
        {
            if (false == bSubMessageFlag) {
                stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
            }
            // The write order below is the wire layout. Reordering any two strings breaks reading
            // by an existing Load without any error, since every string is read the same way.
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
            Serializer.SaveString(stream, reserved, "utf-8");
        }

        public override void Load(BinaryReader stream)
        {
            if (false == bSubMessageFlag) {
                int msgID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
                if (msgID != nMsgID) {
                    throw new XDRException("NeoLoginReqOAuthData.Load() - Invalid message identifier");
                }
            }
            // Read in the same position Save wrote it, ahead of every string.
            version = (int) Serializer.LoadInt(stream);
            verifier = (string) Serializer.LoadString(stream, "utf-8");
            consumerKey = (string) Serializer.LoadString(stream, "utf-8");
            nonce = (string) Serializer.LoadString(stream, "utf-8");
            signatureMethod = (string) Serializer.LoadString(stream, "utf-8");
            signature = (string) Serializer.LoadString(stream, "utf-8");
            token = (string) Serializer.LoadString(stream, "utf-8");
            timestamp = (string) Serializer.LoadString(stream, "utf-8");
            tokenSecret = (string) Serializer.LoadString(stream, "utf-8");
            consumerKeySecret = (string) Serializer.LoadString(stream, "utf-8");
            refreshToken = (string) Serializer.LoadString(stream, "utf-8");
            // Read between refreshToken and reserved, matching the write in Save.
            tokenExpireTime = (long) Serializer.LoadLong(stream);
            reserved = (string) Serializer.LoadString(stream, "utf-8");
        }

        public override void SetSubMessageFlag(bool bSubMessageFlag)
        {
            this.bSubMessageFlag = bSubMessageFlag;
        }

        public override bool GetSubMessageFlag()
        {
            return bSubMessageFlag;
        }

        private bool bSubMessageFlag;
        /// <summary>
        /// The string fields stay null until assigned or loaded. How a null string is encoded is up
        /// to Serializer.SaveString.
        /// </summary>
        public int version;
        public string verifier;
        public string consumerKey;
        public string nonce;
        public string signatureMethod;
        public string signature;
        public string token;
        public string timestamp;
        public string tokenSecret;
        public string consumerKeySecret;
        public string refreshToken;
        public long tokenExpireTime;
        public string reserved;
    }
}
//------------------------------------------------------------------------------
//  NeoLoginReqOAuthProfile
//------------------------------------------------------------------------------

namespace norveto
{
    /// <summary>
    /// Flat message of five strings in a fixed order, with the usual optional identifier prefix.
    /// </summary>
    public sealed class NeoLoginReqOAuthProfile : IMessage
    {
        public const int nMsgID = 6445322;

        public NeoLoginReqOAuthProfile()
        {
            bSubMessageFlag = false;
        }

        public override int GetID()
        {
            return nMsgID;
        }

        public override string GetName()
        {
            return "NeoLoginReqOAuthProfile";
        }

        public override int GetLength()
        {
            int nLength = 0;
            if (false == bSubMessageFlag) {
                nLength += Serializer.GetIntLength(nMsgID);
            }
            // Only string lengths are summed. The five fields are counted in the same order Save
            // writes them.
            nLength += Serializer.GetStringLength(nickname, "utf-8");
            nLength += Serializer.GetStringLength(profileImageURL, "utf-8");
            nLength += Serializer.GetStringLength(userID, "utf-8");
            nLength += Serializer.GetStringLength(hashedTalkUserID, "utf-8");
            nLength += Serializer.GetStringLength(reserved, "utf-8");
            return nLength;
        }

        public override void Save(BinaryWriter stream)
        {
            if (false == bSubMessageFlag) {
                stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
            }
            // Five consecutive strings with no separators beyond what Serializer writes. Order
            // alone tells the reader which value is which.
            Serializer.SaveString(stream, nickname, "utf-8");
            Serializer.SaveString(stream, profileImageURL, "utf-8");
            Serializer.SaveString(stream, userID, "utf-8");
            Serializer.SaveString(stream, hashedTalkUserID, "utf-8");
            Serializer.SaveString(stream, reserved, "utf-8");
        }

        public override void Load(BinaryReader stream)
        {
            if (false == bSubMessageFlag) {
                int msgID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
                if (msgID != nMsgID) {
                    throw new XDRException("NeoLoginReqOAuthProfile.Load() - Invalid message identifier");
                }
            }
            // Each string is assigned in write order. Swapping any two lines here would silently
            // exchange their values.
            nickname = (string) Serializer.LoadString(stream, "utf-8");
            profileImageURL = (string) Serializer.LoadString(stream, "utf-8");
            userID = (string) Serializer.LoadString(stream, "utf-8");
            hashedTalkUserID = (string) Serializer.LoadString(stream, "utf-8");
            reserved = (string) Serializer.LoadString(stream, "utf-8");
        }

        public override void SetSubMessageFlag(bool bSubMessageFlag)
        {
            this.bSubMessageFlag = bSubMessageFlag;
        }

        public override bool GetSubMessageFlag()
        {
            return bSubMessageFlag;
        }

        private bool bSubMessageFlag;
        public string nickname;
        public string profileImageURL;
        public string userID;
        public string hashedTalkUserID;
        public string reserved;
    }
}
