/*
 * Defines response messages that each convert their public fields to and from a flat binary record
 * through XDR.Translator.Serializer. Save writes an optional leading 4-byte message ID in network
 * (big-endian) order and then each field in declaration order. Load reads the same pieces back in
 * the same order, and GetLength adds up the size of exactly those pieces, so the three methods
 * must always change together. The private sub-message flag drops the ID prefix from all three;
 * set it with SetSubMessageFlag before calling any of them. ToastLoginAnsMemberData is the one
 * shown message that is nested as memberData inside several of the others.
 */
#pragma warning disable 618
#pragma warning disable 612

namespace norveto
{
    /// <summary>
    /// Carries a header and a return message. On the wire this is the ID (when top-level), then the
    /// header, then returnMessage.
    /// </summary>
    public sealed class AnsNeoLogout : XDR.IMessage
    {
        /// <summary>
        /// Created at construction so Save, GetLength and Load always have an instance to pass to
        /// the serializer. Load fills this object in place rather than assigning a new one, so a
        /// reference taken before Load sees the loaded values.
        /// </summary>
        public AnsHeader header = new AnsHeader();
        public string returnMessage;
        /// <summary>
        /// Written first on the wire and compared by Load. Load has no other way to tell message
        /// types apart, and the shown classes each use a different value.
        /// </summary>
        public const int nMsgID = 144747914;
        /// <summary>
        /// False means this message stands alone and carries its own ID prefix. True means the ID
        /// is not written, counted or read, as when an enclosing message already identifies it.
        /// </summary>
        bool bSubMessageFlag;

        public AnsNeoLogout()
        {
            bSubMessageFlag = false;
        }

        public override int GetID()
        {
            return nMsgID;
        }

        public override string GetName()
        {
            return "AnsNeoLogout";
        }

        /// <summary>
        /// Returns the byte count Save will produce, built from the same pieces under the same
        /// condition. For a top-level instance that is GetIntLength(nMsgID) plus the header and
        /// string sizes; as a sub-message the ID term is left out.
        /// </summary>
        public override int GetLength()
        {
            int length = 0;

            // Must test the flag exactly as Save does. Otherwise the reported length differs from
            // the bytes actually written by the size of the ID.
            if (!this.bSubMessageFlag)
            {
                length += XDR.Translator.Serializer.GetIntLength(nMsgID);
            }

            length += XDR.Translator.Serializer.GetMessageLength(this.header);
            length += XDR.Translator.Serializer.GetStringLength(this.returnMessage, "utf-8");

            return length;
        }

        public override void Save(System.IO.BinaryWriter stream)
        {
            if (!this.bSubMessageFlag)
            {
                // HostToNetworkOrder turns the int into big-endian before BinaryWriter, which
                // itself writes little-endian. For example, 0x01020304 goes out as bytes 01 02 03
                // 04 instead of 04 03 02 01.
                stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));
            }

            // Field order here is the wire contract. Load reads the header and then returnMessage,
            // so swapping these two calls without swapping Load would misparse every message.
            XDR.Translator.Serializer.SaveMessage(stream, this.header);
            // Strings are passed an explicit utf-8 encoding name. Load decodes with the same name
            // and GetLength measures with it, so changing the encoding in one call means changing
            // it in all three.
            XDR.Translator.Serializer.SaveString(stream, this.returnMessage, "utf-8");
        }

        /// <summary>
        /// Overwrites this instance's fields from the stream. The bytes must be laid out exactly as
        /// Save writes them, starting at the ID when the flag is clear.
        /// </summary>
        public override void Load(System.IO.BinaryReader stream)
        {
            if (!this.bSubMessageFlag)
            {
                // Reads 4 bytes and converts them back from big-endian, undoing the conversion
                // done in Save.
                int _nMsgID = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());

                // On a mismatch the 4 ID bytes have already been consumed but no field has been
                // assigned, so the stream has advanced while the object keeps its previous values.
                if (_nMsgID != nMsgID)
                {
                    throw new XDR.XDRException("AnsNeoLogout.Load() - Invalid message identifier");
                }
            }

            // The header must be read before returnMessage because that is the order Save wrote
            // them; the string read then starts right where the header's bytes end.
            XDR.Translator.Serializer.LoadMessage(stream, this.header);
            this.returnMessage = XDR.Translator.Serializer.LoadString(stream, "utf-8");
        }

        /// <summary>
        /// Call this before Save, Load or GetLength. Changing the flag between writing and reading
        /// the same bytes shifts every later field by the 4 ID bytes.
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
    /// Has the same field layout as AnsNeoLogout (header then returnMessage) and differs only in
    /// nMsgID. A Load on the wrong one of the two therefore fails at the ID check instead of
    /// reading mismatched fields.
    /// </summary>
    public sealed class AnsNeoWithdrawAccount : XDR.IMessage
    {
        public AnsHeader header = new AnsHeader();
        public string returnMessage;
        public const int nMsgID = 249696634;
        bool bSubMessageFlag;

        public AnsNeoWithdrawAccount()
        {
            bSubMessageFlag = false;
        }

        public override int GetID()
        {
            return nMsgID;
        }

        public override string GetName()
        {
            return "AnsNeoWithdrawAccount";
        }

        /// <summary>
        /// With the flag clear, the result is GetIntLength(nMsgID) + header length + returnMessage
        /// length. After SetSubMessageFlag(true) the first term drops out and the sum is just the
        /// last two.
        /// </summary>
        public override int GetLength()
        {
            int length = 0;

            if (!this.bSubMessageFlag)
            {
                length += XDR.Translator.Serializer.GetIntLength(nMsgID);
            }

            length += XDR.Translator.Serializer.GetMessageLength(this.header);
            length += XDR.Translator.Serializer.GetStringLength(this.returnMessage, "utf-8");

            return length;
        }

        public override void Save(System.IO.BinaryWriter stream)
        {
            if (!this.bSubMessageFlag)
            {
                // Only the ID is converted by hand. Every later value goes through the Serializer
                // helpers, which GetLength mirrors term by term.
                stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));
            }

            XDR.Translator.Serializer.SaveMessage(stream, this.header);
            XDR.Translator.Serializer.SaveString(stream, this.returnMessage, "utf-8");
        }

        /// <summary>
        /// When the flag is set no ID check happens. Bytes written by AnsNeoLogout or
        /// AnsNeoReleaseDevice would then load here without error, because all three share one
        /// field layout.
        /// </summary>
        public override void Load(System.IO.BinaryReader stream)
        {
            if (!this.bSubMessageFlag)
            {
                int _nMsgID = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());

                if (_nMsgID != nMsgID)
                {
                    throw new XDR.XDRException("AnsNeoWithdrawAccount.Load() - Invalid message identifier");
                }
            }

            XDR.Translator.Serializer.LoadMessage(stream, this.header);
            // returnMessage is the last field, so after this call the stream sits just past this
            // message, ready for whatever follows it.
            this.returnMessage = XDR.Translator.Serializer.LoadString(stream, "utf-8");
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
    /// Response with a header, a long member number, a nickname, a boolean mapping flag and two
    /// further strings, sent in that order.
    /// </summary>
    public sealed class AnsNeoGetDefaultMemberNo : XDR.IMessage
    {
        public AnsHeader header = new AnsHeader();
        public long defaultMemberNo;
        public string defaultNickname;
        public bool isMapping;
        public string returnMessage;
        public string reserved;
        public const int nMsgID = 170629082;
        bool bSubMessageFlag;

        public AnsNeoGetDefaultMemberNo()
        {
            bSubMessageFlag = false;
        }

        public override int GetID()
        {
            return nMsgID;
        }

        public override string GetName()
        {
            return "AnsNeoGetDefaultMemberNo";
        }

        /// <summary>
        /// Adds one term per field in the same sequence Save uses. A new field needs a term here, a
        /// write in Save and a read in Load, all at the same position.
        /// </summary>
        public override int GetLength()
        {
            int length = 0;

            if (!this.bSubMessageFlag)
            {
                length += XDR.Translator.Serializer.GetIntLength(nMsgID);
            }

            length += XDR.Translator.Serializer.GetMessageLength(this.header);
            // The long is sized by GetLongLength to match the SaveLong call in Save and the
            // LoadLong call in Load.
            length += XDR.Translator.Serializer.GetLongLength(this.defaultMemberNo);
            length += XDR.Translator.Serializer.GetStringLength(this.defaultNickname, "utf-8");
            length += XDR.Translator.Serializer.GetBooleanLength(this.isMapping);
            length += XDR.Translator.Serializer.GetStringLength(this.returnMessage, "utf-8");
            length += XDR.Translator.Serializer.GetStringLength(this.reserved, "utf-8");

            return length;
        }

        public override void Save(System.IO.BinaryWriter stream)
        {
            if (!this.bSubMessageFlag)
            {
                stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));
            }

            XDR.Translator.Serializer.SaveMessage(stream, this.header);
            // Written by SaveLong and read back by LoadLong. Reading it with a different-width
            // helper would shift every field after it.
            XDR.Translator.Serializer.SaveLong(stream, this.defaultMemberNo);
            XDR.Translator.Serializer.SaveString(stream, this.defaultNickname, "utf-8");
            // isMapping sits between two strings. GetLength asks GetBooleanLength for its size
            // rather than assuming a fixed width, so the two stay in step.
            XDR.Translator.Serializer.SaveBoolean(stream, this.isMapping);
            XDR.Translator.Serializer.SaveString(stream, this.returnMessage, "utf-8");
            XDR.Translator.Serializer.SaveString(stream, this.reserved, "utf-8");
        }

        public override void Load(System.IO.BinaryReader stream)
        {
            if (!this.bSubMessageFlag)
            {
                // The same 4-byte big-endian ID read used by every type here; only the constant it
                // is compared against differs.
                int _nMsgID = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());

                if (_nMsgID != nMsgID)
                {
                    throw new XDR.XDRException("AnsNeoGetDefaultMemberNo.Load() - Invalid message identifier");
                }
            }

            XDR.Translator.Serializer.LoadMessage(stream, this.header);
            // Values are assigned in the order they arrive. If a read throws partway through,
            // earlier fields already hold new values while later ones keep old ones.
            this.defaultMemberNo = XDR.Translator.Serializer.LoadLong(stream);
            this.defaultNickname = XDR.Translator.Serializer.LoadString(stream, "utf-8");
            this.isMapping = XDR.Translator.Serializer.LoadBoolean(stream);
            this.returnMessage = XDR.Translator.Serializer.LoadString(stream, "utf-8");
            this.reserved = XDR.Translator.Serializer.LoadString(stream, "utf-8");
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
    /// Response with a header, a nested NeoLoginAnsMemberData, a token and two strings.
    /// </summary>
    public sealed class AnsNeoMappingDeviceToIdpId : XDR.IMessage
    {
        public AnsHeader header = new AnsHeader();
        /// <summary>
        /// Nested message created up front like the header. Its bytes sit between the header and
        /// token, and its size comes from GetMessageLength.
        /// </summary>
        public NeoLoginAnsMemberData memberData = new NeoLoginAnsMemberData();
        public string token;
        public string returnMessage;
        public string reserved;
        public const int nMsgID = 155698938;
        bool bSubMessageFlag;

        public AnsNeoMappingDeviceToIdpId()
        {
            bSubMessageFlag = false;
        }

        public override int GetID()
        {
            return nMsgID;
        }

        public override string GetName()
        {
            return "AnsNeoMappingDeviceToIdpId";
        }

        public override int GetLength()
        {
            int length = 0;

            if (!this.bSubMessageFlag)
            {
                length += XDR.Translator.Serializer.GetIntLength(nMsgID);
            }

            length += XDR.Translator.Serializer.GetMessageLength(this.header);
            // The member data's size is added as one term, whatever fields it holds; a change
            // inside NeoLoginAnsMemberData changes this total without any edit here.
            length += XDR.Translator.Serializer.GetMessageLength(this.memberData);
            length += XDR.Translator.Serializer.GetStringLength(this.token, "utf-8");
            length += XDR.Translator.Serializer.GetStringLength(this.returnMessage, "utf-8");
            length += XDR.Translator.Serializer.GetStringLength(this.reserved, "utf-8");

            return length;
        }

        public override void Save(System.IO.BinaryWriter stream)
        {
            if (!this.bSubMessageFlag)
            {
                stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));
            }

            XDR.Translator.Serializer.SaveMessage(stream, this.header);
            // memberData goes through SaveMessage just like the header and is written at this
            // point, between the header and the token.
            XDR.Translator.Serializer.SaveMessage(stream, this.memberData);
            XDR.Translator.Serializer.SaveString(stream, this.token, "utf-8");
            XDR.Translator.Serializer.SaveString(stream, this.returnMessage, "utf-8");
            XDR.Translator.Serializer.SaveString(stream, this.reserved, "utf-8");
        }

        public override void Load(System.IO.BinaryReader stream)
        {
            if (!this.bSubMessageFlag)
            {
                int _nMsgID = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());

                if (_nMsgID != nMsgID)
                {
                    throw new XDR.XDRException("AnsNeoMappingDeviceToIdpId.Load() - Invalid message identifier");
                }
            }

            XDR.Translator.Serializer.LoadMessage(stream, this.header);
            // Reads into the memberData instance this object already holds. Load keeps the same
            // reference and only its contents change.
            XDR.Translator.Serializer.LoadMessage(stream, this.memberData);
            this.token = XDR.Translator.Serializer.LoadString(stream, "utf-8");
            this.returnMessage = XDR.Translator.Serializer.LoadString(stream, "utf-8");
            this.reserved = XDR.Translator.Serializer.LoadString(stream, "utf-8");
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
    /// Another header-plus-returnMessage layout. Only nMsgID separates it from AnsNeoLogout and
    /// AnsNeoWithdrawAccount.
    /// </summary>
    public sealed class AnsNeoReleaseDevice : XDR.IMessage
    {
        public AnsHeader header = new AnsHeader();
        public string returnMessage;
        public const int nMsgID = 127093786;
        bool bSubMessageFlag;

        public AnsNeoReleaseDevice()
        {
            bSubMessageFlag = false;
        }

        public override int GetID()
        {
            return nMsgID;
        }

        public override string GetName()
        {
            return "AnsNeoReleaseDevice";
        }

        /// <summary>
        /// Same two payload terms as the other header-plus-returnMessage types, so its top-level
        /// size is GetIntLength(nMsgID) more than its sub-message size.
        /// </summary>
        public override int GetLength()
        {
            int length = 0;

            if (!this.bSubMessageFlag)
            {
                length += XDR.Translator.Serializer.GetIntLength(nMsgID);
            }

            length += XDR.Translator.Serializer.GetMessageLength(this.header);
            length += XDR.Translator.Serializer.GetStringLength(this.returnMessage, "utf-8");

            return length;
        }

        public override void Save(System.IO.BinaryWriter stream)
        {
            if (!this.bSubMessageFlag)
            {
                // The ID is the only piece written outside the Serializer helpers, so it is the
                // only place byte order is handled explicitly.
                stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));
            }

            XDR.Translator.Serializer.SaveMessage(stream, this.header);
            XDR.Translator.Serializer.SaveString(stream, this.returnMessage, "utf-8");
        }

        public override void Load(System.IO.BinaryReader stream)
        {
            if (!this.bSubMessageFlag)
            {
                int _nMsgID = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());

                if (_nMsgID != nMsgID)
                {
                    // The exception message names this class, which tells which Load rejected the
                    // stream when several types share a layout.
                    throw new XDR.XDRException("AnsNeoReleaseDevice.Load() - Invalid message identifier");
                }
            }

            XDR.Translator.Serializer.LoadMessage(stream, this.header);
            this.returnMessage = XDR.Translator.Serializer.LoadString(stream, "utf-8");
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
    /// Member record with no header: a long memberNo followed by nine strings. It is the type of
    /// memberData in the Toast answers below, whose Save and Load pass it to SaveMessage and
    /// LoadMessage.
    /// </summary>
    public sealed class ToastLoginAnsMemberData : XDR.IMessage
    {
        public long memberNo;
        public string birth;
        public string oAuthProvider;
        public string oAuthUserID;
        public string displayName;
        public string nickname;
        public string photoURL;
        public string thumbnailURL;
        public string idType;
        public string reserved;
        /// <summary>
        /// Written and checked only while the flag is clear.
        /// </summary>
        public const int nMsgID = 127277466;
        bool bSubMessageFlag;

        public ToastLoginAnsMemberData()
        {
            bSubMessageFlag = false;
        }

        public override int GetID()
        {
            return nMsgID;
        }

        public override string GetName()
        {
            return "ToastLoginAnsMemberData";
        }

        /// <summary>
        /// Unlike the other types here, the payload starts with memberNo rather than a header. With
        /// the flag clear the total is GetIntLength(nMsgID) + GetLongLength(memberNo) + nine
        /// GetStringLength terms, one per string field.
        /// </summary>
        public override int GetLength()
        {
            int length = 0;

            if (!this.bSubMessageFlag)
            {
                length += XDR.Translator.Serializer.GetIntLength(nMsgID);
            }

            // Must stay the first payload term because memberNo is the first value Save writes and
            // Load reads.
            length += XDR.Translator.Serializer.GetLongLength(this.memberNo);
            length += XDR.Translator.Serializer.GetStringLength(this.birth, "utf-8");
            length += XDR.Translator.Serializer.GetStringLength(this.oAuthProvider, "utf-8");
            length += XDR.Translator.Serializer.GetStringLength(this.oAuthUserID, "utf-8");
            length += XDR.Translator.Serializer.GetStringLength(this.displayName, "utf-8");
            length += XDR.Translator.Serializer.GetStringLength(this.nickname, "utf-8");
            length += XDR.Translator.Serializer.GetStringLength(this.photoURL, "utf-8");
            length += XDR.Translator.Serializer.GetStringLength(this.thumbnailURL, "utf-8");
            length += XDR.Translator.Serializer.GetStringLength(this.idType, "utf-8");
            length += XDR.Translator.Serializer.GetStringLength(this.reserved, "utf-8");

            return length;
        }

        public override void Save(System.IO.BinaryWriter stream)
        {
            if (!this.bSubMessageFlag)
            {
                stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));
            }

            // The long comes before all nine strings. Load assigns memberNo first, and reordering
            // it here would make Load read string bytes as a number.
            XDR.Translator.Serializer.SaveLong(stream, this.memberNo);
            XDR.Translator.Serializer.SaveString(stream, this.birth, "utf-8");
            XDR.Translator.Serializer.SaveString(stream, this.oAuthProvider, "utf-8");
            XDR.Translator.Serializer.SaveString(stream, this.oAuthUserID, "utf-8");
            XDR.Translator.Serializer.SaveString(stream, this.displayName, "utf-8");
            XDR.Translator.Serializer.SaveString(stream, this.nickname, "utf-8");
            XDR.Translator.Serializer.SaveString(stream, this.photoURL, "utf-8");
            XDR.Translator.Serializer.SaveString(stream, this.thumbnailURL, "utf-8");
            XDR.Translator.Serializer.SaveString(stream, this.idType, "utf-8");
            // reserved is last on the wire. Any field added after it must be appended at the same
            // place in Save, Load and GetLength.
            XDR.Translator.Serializer.SaveString(stream, this.reserved, "utf-8");
        }

        public override void Load(System.IO.BinaryReader stream)
        {
            if (!this.bSubMessageFlag)
            {
                // The check runs only while the flag is clear; with the flag set, Load starts
                // directly at memberNo.
                int _nMsgID = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());

                if (_nMsgID != nMsgID)
                {
                    throw new XDR.XDRException("ToastLoginAnsMemberData.Load() - Invalid message identifier");
                }
            }

            // Reads each field in the exact order Save wrote it: memberNo, birth, oAuthProvider,
            // oAuthUserID, displayName, nickname, photoURL, thumbnailURL, idType, reserved.
            this.memberNo = XDR.Translator.Serializer.LoadLong(stream);
            this.birth = XDR.Translator.Serializer.LoadString(stream, "utf-8");
            this.oAuthProvider = XDR.Translator.Serializer.LoadString(stream, "utf-8");
            this.oAuthUserID = XDR.Translator.Serializer.LoadString(stream, "utf-8");
            this.displayName = XDR.Translator.Serializer.LoadString(stream, "utf-8");
            this.nickname = XDR.Translator.Serializer.LoadString(stream, "utf-8");
            this.photoURL = XDR.Translator.Serializer.LoadString(stream, "utf-8");
            this.thumbnailURL = XDR.Translator.Serializer.LoadString(stream, "utf-8");
            this.idType = XDR.Translator.Serializer.LoadString(stream, "utf-8");
            this.reserved = XDR.Translator.Serializer.LoadString(stream, "utf-8");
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
    /// The smallest message here: only a header after the optional ID.
    /// </summary>
    public sealed class AnsToastSetOnline : XDR.IMessage
    {
        public AnsHeader header = new AnsHeader();
        public const int nMsgID = 154490890;
        bool bSubMessageFlag;

        public AnsToastSetOnline()
        {
            bSubMessageFlag = false;
        }

        public override int GetID()
        {
            return nMsgID;
        }

        public override string GetName()
        {
            return "AnsToastSetOnline";
        }

        /// <summary>
        /// As a top-level message the length is GetIntLength(nMsgID) + GetMessageLength(header). As
        /// a sub-message it is GetMessageLength(header) alone.
        /// </summary>
        public override int GetLength()
        {
            int length = 0;

            if (!this.bSubMessageFlag)
            {
                length += XDR.Translator.Serializer.GetIntLength(nMsgID);
            }

            length += XDR.Translator.Serializer.GetMessageLength(this.header);

            return length;
        }

        public override void Save(System.IO.BinaryWriter stream)
        {
            if (!this.bSubMessageFlag)
            {
                stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));
            }

            // With only the header to write, the payload is exactly the header's bytes.
            XDR.Translator.Serializer.SaveMessage(stream, this.header);
        }

        public override void Load(System.IO.BinaryReader stream)
        {
            if (!this.bSubMessageFlag)
            {
                int _nMsgID = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());

                if (_nMsgID != nMsgID)
                {
                    throw new XDR.XDRException("AnsToastSetOnline.Load() - Invalid message identifier");
                }
            }

            // Reads into the existing header, so the result of the load is seen through header and
            // not through a return value.
            XDR.Translator.Serializer.LoadMessage(stream, this.header);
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
    /// Login response: a header, a nested ToastLoginAnsMemberData, then token, oAuthAccessToken,
    /// returnMessage and reserved.
    /// </summary>
    public sealed class AnsToastLoginByOAuth : XDR.IMessage
    {
        public AnsHeader header = new AnsHeader();
        /// <summary>
        /// Holds the member record that Save writes right after the header. Its size is counted
        /// through GetMessageLength like the header's.
        /// </summary>
        public ToastLoginAnsMemberData memberData = new ToastLoginAnsMemberData();
        public string token;
        public string oAuthAccessToken;
        public string returnMessage;
        public string reserved;
        public const int nMsgID = 209601722;
        bool bSubMessageFlag;

        public AnsToastLoginByOAuth()
        {
            bSubMessageFlag = false;
        }

        public override int GetID()
        {
            return nMsgID;
        }

        public override string GetName()
        {
            return "AnsToastLoginByOAuth";
        }

        /// <summary>
        /// Sums six payload terms after the optional ID. The two nested messages are measured by
        /// GetMessageLength and the four strings by GetStringLength with utf-8.
        /// </summary>
        public override int GetLength()
        {
            int length = 0;

            if (!this.bSubMessageFlag)
            {
                length += XDR.Translator.Serializer.GetIntLength(nMsgID);
            }

            length += XDR.Translator.Serializer.GetMessageLength(this.header);
            length += XDR.Translator.Serializer.GetMessageLength(this.memberData);
            length += XDR.Translator.Serializer.GetStringLength(this.token, "utf-8");
            length += XDR.Translator.Serializer.GetStringLength(this.oAuthAccessToken, "utf-8");
            length += XDR.Translator.Serializer.GetStringLength(this.returnMessage, "utf-8");
            length += XDR.Translator.Serializer.GetStringLength(this.reserved, "utf-8");

            return length;
        }

        public override void Save(System.IO.BinaryWriter stream)
        {
            if (!this.bSubMessageFlag)
            {
                stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));
            }

            XDR.Translator.Serializer.SaveMessage(stream, this.header);
            XDR.Translator.Serializer.SaveMessage(stream, this.memberData);
            // Here token comes before oAuthAccessToken, the reverse of AnsToastAutoLogin. Both are
            // utf-8 strings, so reading one type's bytes with the other's Load and the ID check
            // skipped would swap the two values without any error.
            XDR.Translator.Serializer.SaveString(stream, this.token, "utf-8");
            XDR.Translator.Serializer.SaveString(stream, this.oAuthAccessToken, "utf-8");
            XDR.Translator.Serializer.SaveString(stream, this.returnMessage, "utf-8");
            XDR.Translator.Serializer.SaveString(stream, this.reserved, "utf-8");
        }

        public override void Load(System.IO.BinaryReader stream)
        {
            if (!this.bSubMessageFlag)
            {
                int _nMsgID = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());

                if (_nMsgID != nMsgID)
                {
                    // Thrown before any field is read, so memberData and the strings keep their
                    // previous contents.
                    throw new XDR.XDRException("AnsToastLoginByOAuth.Load() - Invalid message identifier");
                }
            }

            XDR.Translator.Serializer.LoadMessage(stream, this.header);
            XDR.Translator.Serializer.LoadMessage(stream, this.memberData);
            // Must mirror Save: token first, then oAuthAccessToken.
            this.token = XDR.Translator.Serializer.LoadString(stream, "utf-8");
            this.oAuthAccessToken = XDR.Translator.Serializer.LoadString(stream, "utf-8");
            this.returnMessage = XDR.Translator.Serializer.LoadString(stream, "utf-8");
            this.reserved = XDR.Translator.Serializer.LoadString(stream, "utf-8");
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
    /// Auto-login response with the same fields as AnsToastLoginByOAuth but with oAuthAccessToken
    /// and token in the opposite order.
    /// </summary>
    public sealed class AnsToastAutoLogin : XDR.IMessage
    {
        public AnsHeader header = new AnsHeader();
        public ToastLoginAnsMemberData memberData = new ToastLoginAnsMemberData();
        /// <summary>
        /// Declared, sized, written and read before token in this type.
        /// </summary>
        public string oAuthAccessToken;
        public string token;
        public string returnMessage;
        public string reserved;
        public const int nMsgID = 75774378;
        bool bSubMessageFlag;

        public AnsToastAutoLogin()
        {
            bSubMessageFlag = false;
        }

        public override int GetID()
        {
            return nMsgID;
        }

        public override string GetName()
        {
            return "AnsToastAutoLogin";
        }

        /// <summary>
        /// Term order here matches this type's Save: oAuthAccessToken before token. The sum is the
        /// same either way, but keeping the order makes a missing term easy to spot.
        /// </summary>
        public override int GetLength()
        {
            int length = 0;

            if (!this.bSubMessageFlag)
            {
                length += XDR.Translator.Serializer.GetIntLength(nMsgID);
            }

            length += XDR.Translator.Serializer.GetMessageLength(this.header);
            length += XDR.Translator.Serializer.GetMessageLength(this.memberData);
            length += XDR.Translator.Serializer.GetStringLength(this.oAuthAccessToken, "utf-8");
            length += XDR.Translator.Serializer.GetStringLength(this.token, "utf-8");
            length += XDR.Translator.Serializer.GetStringLength(this.returnMessage, "utf-8");
            length += XDR.Translator.Serializer.GetStringLength(this.reserved, "utf-8");

            return length;
        }

        public override void Save(System.IO.BinaryWriter stream)
        {
            if (!this.bSubMessageFlag)
            {
                stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));
            }

            XDR.Translator.Serializer.SaveMessage(stream, this.header);
            XDR.Translator.Serializer.SaveMessage(stream, this.memberData);
            // Written before token; Load reads in this same order.
            XDR.Translator.Serializer.SaveString(stream, this.oAuthAccessToken, "utf-8");
            XDR.Translator.Serializer.SaveString(stream, this.token, "utf-8");
            XDR.Translator.Serializer.SaveString(stream, this.returnMessage, "utf-8");
            XDR.Translator.Serializer.SaveString(stream, this.reserved, "utf-8");
        }

        public override void Load(System.IO.BinaryReader stream)
        {
            if (!this.bSubMessageFlag)
            {
                int _nMsgID = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());

                if (_nMsgID != nMsgID)
                {
                    throw new XDR.XDRException("AnsToastAutoLogin.Load() - Invalid message identifier");
                }
            }

            XDR.Translator.Serializer.LoadMessage(stream, this.header);
            XDR.Translator.Serializer.LoadMessage(stream, this.memberData);
            // Assigned first of the strings because Save wrote it first. Swapping this line with
            // the next would put each token in the other field.
            this.oAuthAccessToken = XDR.Translator.Serializer.LoadString(stream, "utf-8");
            this.token = XDR.Translator.Serializer.LoadString(stream, "utf-8");
            this.returnMessage = XDR.Translator.Serializer.LoadString(stream, "utf-8");
            this.reserved = XDR.Translator.Serializer.LoadString(stream, "utf-8");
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
    /// Header, member data, returnMessage and reserved. It shares this field layout with
    /// AnsToastUpdateLoginStatus, and only nMsgID tells them apart.
    /// </summary>
    public sealed class AnsToastCheckLoginStatus : XDR.IMessage
    {
        public AnsHeader header = new AnsHeader();
        public ToastLoginAnsMemberData memberData = new ToastLoginAnsMemberData();
        public string returnMessage;
        public string reserved;
        public const int nMsgID = 159167210;
        bool bSubMessageFlag;

        public AnsToastCheckLoginStatus()
        {
            bSubMessageFlag = false;
        }

        public override int GetID()
        {
            return nMsgID;
        }

        public override string GetName()
        {
            return "AnsToastCheckLoginStatus";
        }

        /// <summary>
        /// With the flag clear: GetIntLength(nMsgID) + header + memberData + two string lengths.
        /// With it set, the same minus the ID term.
        /// </summary>
        public override int GetLength()
        {
            int length = 0;

            if (!this.bSubMessageFlag)
            {
                length += XDR.Translator.Serializer.GetIntLength(nMsgID);
            }

            length += XDR.Translator.Serializer.GetMessageLength(this.header);
            length += XDR.Translator.Serializer.GetMessageLength(this.memberData);
            length += XDR.Translator.Serializer.GetStringLength(this.returnMessage, "utf-8");
            length += XDR.Translator.Serializer.GetStringLength(this.reserved, "utf-8");

            return length;
        }

        public override void Save(System.IO.BinaryWriter stream)
        {
            if (!this.bSubMessageFlag)
            {
                stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));
            }

            XDR.Translator.Serializer.SaveMessage(stream, this.header);
            // The nested member record is written between the header and the two trailing strings.
            XDR.Translator.Serializer.SaveMessage(stream, this.memberData);
            XDR.Translator.Serializer.SaveString(stream, this.returnMessage, "utf-8");
            XDR.Translator.Serializer.SaveString(stream, this.reserved, "utf-8");
        }

        public override void Load(System.IO.BinaryReader stream)
        {
            if (!this.bSubMessageFlag)
            {
                int _nMsgID = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());

                if (_nMsgID != nMsgID)
                {
                    throw new XDR.XDRException("AnsToastCheckLoginStatus.Load() - Invalid message identifier");
                }
            }

            // Header and member data are filled in place before the two strings are assigned.
            XDR.Translator.Serializer.LoadMessage(stream, this.header);
            XDR.Translator.Serializer.LoadMessage(stream, this.memberData);
            this.returnMessage = XDR.Translator.Serializer.LoadString(stream, "utf-8");
            this.reserved = XDR.Translator.Serializer.LoadString(stream, "utf-8");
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
    /// Same layout as AnsToastCheckLoginStatus: header, member data, returnMessage, reserved.
    /// </summary>
    public sealed class AnsToastUpdateLoginStatus : XDR.IMessage
    {
        public AnsHeader header = new AnsHeader();
        public ToastLoginAnsMemberData memberData = new ToastLoginAnsMemberData();
        public string returnMessage;
        public string reserved;
        public const int nMsgID = 154070874;
        bool bSubMessageFlag;

        public AnsToastUpdateLoginStatus()
        {
            bSubMessageFlag = false;
        }

        public override int GetID()
        {
            return nMsgID;
        }

        public override string GetName()
        {
            return "AnsToastUpdateLoginStatus";
        }

        /// <summary>
        /// Four payload terms after the optional ID, identical to AnsToastCheckLoginStatus; a field
        /// added to one does not change the other.
        /// </summary>
        public override int GetLength()
        {
            int length = 0;

            if (!this.bSubMessageFlag)
            {
                length += XDR.Translator.Serializer.GetIntLength(nMsgID);
            }

            length += XDR.Translator.Serializer.GetMessageLength(this.header);
            length += XDR.Translator.Serializer.GetMessageLength(this.memberData);
            length += XDR.Translator.Serializer.GetStringLength(this.returnMessage, "utf-8");
            length += XDR.Translator.Serializer.GetStringLength(this.reserved, "utf-8");

            return length;
        }

        public override void Save(System.IO.BinaryWriter stream)
        {
            if (!this.bSubMessageFlag)
            {
                // Only this constant distinguishes these bytes from an AnsToastCheckLoginStatus on
                // the wire.
                stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));
            }

            XDR.Translator.Serializer.SaveMessage(stream, this.header);
            XDR.Translator.Serializer.SaveMessage(stream, this.memberData);
            XDR.Translator.Serializer.SaveString(stream, this.returnMessage, "utf-8");
            XDR.Translator.Serializer.SaveString(stream, this.reserved, "utf-8");
        }

        public override void Load(System.IO.BinaryReader stream)
        {
            if (!this.bSubMessageFlag)
            {
                // This check is what makes Load reject AnsToastCheckLoginStatus bytes, which would
                // otherwise parse as this type.
                int _nMsgID = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());

                if (_nMsgID != nMsgID)
                {
                    throw new XDR.XDRException("AnsToastUpdateLoginStatus.Load() - Invalid message identifier");
                }
            }

            // Nested messages are read before the strings, matching the order in Save.
            XDR.Translator.Serializer.LoadMessage(stream, this.header);
            XDR.Translator.Serializer.LoadMessage(stream, this.memberData);
            this.returnMessage = XDR.Translator.Serializer.LoadString(stream, "utf-8");
            this.reserved = XDR.Translator.Serializer.LoadString(stream, "utf-8");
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
    /// Guest login response. Its layout is AnsToastLoginByOAuth without oAuthAccessToken, and
    /// AnsNeoMappingDeviceToIdpId with ToastLoginAnsMemberData in place of NeoLoginAnsMemberData.
    /// </summary>
    public sealed class AnsToastGuestLogin : XDR.IMessage
    {
        public AnsHeader header = new AnsHeader();
        public ToastLoginAnsMemberData memberData = new ToastLoginAnsMemberData();
        public string token;
        public string returnMessage;
        public string reserved;
        public const int nMsgID = 68008890;
        bool bSubMessageFlag;

        public AnsToastGuestLogin()
        {
            bSubMessageFlag = false;
        }

        public override int GetID()
        {
            return nMsgID;
        }

        public override string GetName()
        {
            return "AnsToastGuestLogin";
        }

        /// <summary>
        /// Five payload terms after the optional ID: header, memberData and three strings.
        /// </summary>
        public override int GetLength()
        {
            int length = 0;

            if (!this.bSubMessageFlag)
            {
                length += XDR.Translator.Serializer.GetIntLength(nMsgID);
            }

            length += XDR.Translator.Serializer.GetMessageLength(this.header);
            length += XDR.Translator.Serializer.GetMessageLength(this.memberData);
            length += XDR.Translator.Serializer.GetStringLength(this.token, "utf-8");
            length += XDR.Translator.Serializer.GetStringLength(this.returnMessage, "utf-8");
            length += XDR.Translator.Serializer.GetStringLength(this.reserved, "utf-8");

            return length;
        }

        public override void Save(System.IO.BinaryWriter stream)
        {
            if (!this.bSubMessageFlag)
            {
                stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));
            }

            XDR.Translator.Serializer.SaveMessage(stream, this.header);
            XDR.Translator.Serializer.SaveMessage(stream, this.memberData);
            // The token follows memberData directly, with no oAuthAccessToken between them as
            // there is in AnsToastLoginByOAuth.
            XDR.Translator.Serializer.SaveString(stream, this.token, "utf-8");
            XDR.Translator.Serializer.SaveString(stream, this.returnMessage, "utf-8");
            XDR.Translator.Serializer.SaveString(stream, this.reserved, "utf-8");
        }

        public override void Load(System.IO.BinaryReader stream)
        {
            if (!this.bSubMessageFlag)
            {
                int _nMsgID = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());

                if (_nMsgID != nMsgID)
                {
                    throw new XDR.XDRException("AnsToastGuestLogin.Load() - Invalid message identifier");
                }
            }

            // Reads header, then memberData, then the three strings in the order Save wrote them.
            XDR.Translator.Serializer.LoadMessage(stream, this.header);
            XDR.Translator.Serializer.LoadMessage(stream, this.memberData);
            this.token = XDR.Translator.Serializer.LoadString(stream, "utf-8");
            this.returnMessage = XDR.Translator.Serializer.LoadString(stream, "utf-8");
            this.reserved = XDR.Translator.Serializer.LoadString(stream, "utf-8");
        }

        /// <summary>
        /// Like the other types, this only stores the flag. It takes effect on the next Save, Load
        /// or GetLength call.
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
}
