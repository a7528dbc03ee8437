/*
 * Defines a set of request messages, each a sealed IMessage that carries a ReqHeader followed by
 * its own fixed list of fields, and turns them into bytes and back. In every class, GetLength,
 * Save and Load walk the same fields in the same order. A stream written by Save can therefore be
 * read by Load of the same class, and GetLength adds up the serializer's size for each piece Save
 * writes. A top-level message begins with an int identifier in network byte order, which Load
 * checks. The per-instance sub-message flag drops that identifier from all three methods. Strings
 * go through the Translator serializer with the utf-8 encoding.
 */
using System.IO;
using XDR;

namespace norveto
{
    /// <summary>
    /// Carries a redemption key and a device IP, with a nested PaymentReqCommonData serialized as a
    /// whole message right after the header. It is the only class here with a second nested message
    /// besides the header.
    /// </summary>
    public sealed class ReqRedemption : IMessage
    {
        /// <summary>
        /// Identifier that Save writes first and Load compares against. Each class here has a
        /// different value, so a top-level stream read with the wrong class fails at the identifier
        /// instead of misreading fields.
        /// </summary>
        public const     int    nMsgID = 159455562;
	/// <summary>
	/// When true, the message is treated as embedded in a larger stream, and GetLength, Save and
	/// Load all skip the leading identifier. It starts false, so a new instance reads and writes
	/// the identifier until SetSubMessageFlag changes it.
	/// </summary>
	private bool  bSubMessageFlag;
    /// <summary>
    /// header and commonData are created up front because Load passes these existing objects to
    /// LoadMessage and never assigns new ones. Replacing either with null before Load hands null to
    /// the serializer. The two strings stay null until set or loaded.
    /// </summary>
    public    ReqHeader            header = new ReqHeader();    public PaymentReqCommonData commonData = new PaymentReqCommonData(); public    string               redemptionKey;    public    string               deviceIp;
        public ReqRedemption()
        {
	    bSubMessageFlag = false;
        }

        override public int GetID()
        {
            return nMsgID;
        }

        /// <summary>
        /// Returns the class name as a literal; the Load error text embeds the same name
        /// separately, so a rename has to touch both strings.
        /// </summary>
        override public string GetName()
        {
            return "ReqRedemption";
        }

        /// <summary>
        /// The result reflects the current field values, string contents included. Call it after
        /// every field is set, or the count will not match what Save then writes.
        /// </summary>
        override public int GetLength()
        {
            int nTotalLength = 0;
            // Only a top-level message counts the identifier; a sub-message's length covers just
            // its fields.
            if (!bSubMessageFlag)
            {
                nTotalLength += Translator.Serializer.GetIntLength(nMsgID);
            }

            // The nested messages are measured through their own objects, so their share of the
            // total follows whatever they currently hold.
            nTotalLength += Translator.Serializer.GetMessageLength(header);
	    nTotalLength += Translator.Serializer.GetMessageLength(commonData);
               nTotalLength += Translator.Serializer.GetStringLength(redemptionKey, "utf-8");
    nTotalLength += Translator.Serializer.GetStringLength(deviceIp, "utf-8");
	return nTotalLength;
        }

        /// <summary>
        /// Writes the identifier, then header, commonData, redemptionKey and deviceIp. This order
        /// is the wire layout, and Load and GetLength must follow it step for step.
        /// </summary>
        override public void Save(BinaryWriter stream)
        {
            if (!bSubMessageFlag)
            {
                // BinaryWriter writes ints little-endian, so on a little-endian host
                // HostToNetworkOrder first swaps the bytes. A value of 0x01020304 then lands as
                // bytes 01 02 03 04, which the NetworkToHostOrder call in Load turns back into the
                // same int.
                stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));
            }

            Translator.Serializer.SaveMessage(stream, header);
	    Translator.Serializer.SaveMessage(stream, commonData);
               Translator.Serializer.SaveString(stream, redemptionKey, "utf-8");
    Translator.Serializer.SaveString(stream, deviceIp, "utf-8");
        }

        /// <summary>
        /// Reads the fields back in Save's order, overwriting the public fields. header and
        /// commonData are filled in place rather than replaced.
        /// </summary>
        override public void Load(BinaryReader stream)
        {
            if (!bSubMessageFlag)
            {
                // ReadInt32 consumes four bytes whether or not they match. On a mismatch the throw
                // comes before any field is touched, so the object keeps its earlier values while
                // the stream has moved past the identifier.
                int nID = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
                if (nMsgID != nID)
                {
                    throw new XDRException("ReqRedemption.Load() - Invalid message identifier");
                }
            }

            Translator.Serializer.LoadMessage(stream, header);
	    Translator.Serializer.LoadMessage(stream, commonData);
               redemptionKey = Translator.Serializer.LoadString(stream, "utf-8");
    deviceIp = Translator.Serializer.LoadString(stream, "utf-8");
        }

        /// <summary>
        /// The writing and the reading side must use the same setting. If Save ran with the flag
        /// set and Load without it, Load takes the first four bytes of the header as an identifier.
        /// In the reverse case, the identifier bytes are fed into the header and every later field
        /// shifts.
        /// </summary>
        override public void SetSubMessageFlag(bool bSubMessageFlag)
        {
            this.bSubMessageFlag = bSubMessageFlag;
        }

        override public bool GetSubMessageFlag()
        {
            return bSubMessageFlag;
        }
    }
    /// <summary>
    /// Carries svcCode, storeId, gameNo and crncy after the header. Its layout matches
    /// ReqPaymentProductByProductId, with crncy in place of productId.
    /// </summary>
    public sealed class ReqPaymentProductByTierAmt : IMessage
    {
        public const     int    nMsgID = 234519130;
	private bool  bSubMessageFlag;
    public    ReqHeader            header = new ReqHeader();     public    string               svcCode;    public    string               storeId;    public    int                  gameNo;    public    string               crncy;
        public ReqPaymentProductByTierAmt()
        {
	    bSubMessageFlag = false;
        }

        override public int GetID()
        {
            return nMsgID;
        }

        override public string GetName()
        {
            return "ReqPaymentProductByTierAmt";
        }

        /// <summary>
        /// Strings are measured for utf-8, where a character outside ASCII takes more than one
        /// byte. For example, "é" needs two bytes, so the total can exceed the character count of
        /// svcCode, storeId and crncy.
        /// </summary>
        override public int GetLength()
        {
            int nTotalLength = 0;
            if (!bSubMessageFlag)
            {
                nTotalLength += Translator.Serializer.GetIntLength(nMsgID);
            }

            nTotalLength += Translator.Serializer.GetMessageLength(header);
	       nTotalLength += Translator.Serializer.GetStringLength(svcCode, "utf-8");
    nTotalLength += Translator.Serializer.GetStringLength(storeId, "utf-8");
    nTotalLength += Translator.Serializer.GetIntLength(gameNo);
    nTotalLength += Translator.Serializer.GetStringLength(crncy, "utf-8");
	return nTotalLength;
        }

        /// <summary>
        /// gameNo sits between the two leading strings and crncy. If its position changes here but
        /// not in Load and GetLength, Load reads string bytes as the int and everything after it
        /// drifts.
        /// </summary>
        override public void Save(BinaryWriter stream)
        {
            if (!bSubMessageFlag)
            {
                stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));
            }

            Translator.Serializer.SaveMessage(stream, header);
	       Translator.Serializer.SaveString(stream, svcCode, "utf-8");
    Translator.Serializer.SaveString(stream, storeId, "utf-8");
    Translator.Serializer.SaveInt(stream, gameNo);
    Translator.Serializer.SaveString(stream, crncy, "utf-8");
        }

        /// <summary>
        /// The fields come back in the same four-step order Save used. A top-level stream with a
        /// different identifier throws before header is loaded.
        /// </summary>
        override public void Load(BinaryReader stream)
        {
            if (!bSubMessageFlag)
            {
                int nID = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
                if (nMsgID != nID)
                {
                    throw new XDRException("ReqPaymentProductByTierAmt.Load() - Invalid message identifier");
                }
            }

            Translator.Serializer.LoadMessage(stream, header);
	          svcCode = Translator.Serializer.LoadString(stream, "utf-8");
    storeId = Translator.Serializer.LoadString(stream, "utf-8");
    gameNo = Translator.Serializer.LoadInt(stream);
    crncy = Translator.Serializer.LoadString(stream, "utf-8");
        }

        override public void SetSubMessageFlag(bool bSubMessageFlag)
        {
            this.bSubMessageFlag = bSubMessageFlag;
        }

        override public bool GetSubMessageFlag()
        {
            return bSubMessageFlag;
        }
    }
    /// <summary>
    /// Has the same field types and order as ReqPaymentProductByTierAmt, ending in productId. Only
    /// the identifier lets Load tell the two apart.
    /// </summary>
    public sealed class ReqPaymentProductByProductId : IMessage
    {
        public const     int    nMsgID = 248626458;
	private bool  bSubMessageFlag;
    public    ReqHeader            header = new ReqHeader();     public    string               svcCode;    public    string               storeId;    public    int                  gameNo;    public    string               productId;
        public ReqPaymentProductByProductId()
        {
	    bSubMessageFlag = false;
        }

        override public int GetID()
        {
            return nMsgID;
        }

        override public string GetName()
        {
            return "ReqPaymentProductByProductId";
        }

        /// <summary>
        /// Sums the header, three strings and one int in the order Save writes them. A string whose
        /// utf-8 form is longer raises the total even when its character count is the same.
        /// </summary>
        override public int GetLength()
        {
            int nTotalLength = 0;
            if (!bSubMessageFlag)
            {
                nTotalLength += Translator.Serializer.GetIntLength(nMsgID);
            }

            nTotalLength += Translator.Serializer.GetMessageLength(header);
	       nTotalLength += Translator.Serializer.GetStringLength(svcCode, "utf-8");
    nTotalLength += Translator.Serializer.GetStringLength(storeId, "utf-8");
    nTotalLength += Translator.Serializer.GetIntLength(gameNo);
    nTotalLength += Translator.Serializer.GetStringLength(productId, "utf-8");
	return nTotalLength;
        }

        override public void Save(BinaryWriter stream)
        {
            if (!bSubMessageFlag)
            {
                stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));
            }

            Translator.Serializer.SaveMessage(stream, header);
	       Translator.Serializer.SaveString(stream, svcCode, "utf-8");
    Translator.Serializer.SaveString(stream, storeId, "utf-8");
    Translator.Serializer.SaveInt(stream, gameNo);
    Translator.Serializer.SaveString(stream, productId, "utf-8");
        }

        override public void Load(BinaryReader stream)
        {
            if (!bSubMessageFlag)
            {
                // Because the two payment layouts match, this check is the only thing that keeps a
                // ReqPaymentProductByTierAmt stream from loading here with crncy landing in
                // productId. With the sub-message flag set, no check runs, and such a stream would
                // load without error.
                int nID = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
                if (nMsgID != nID)
                {
                    throw new XDRException("ReqPaymentProductByProductId.Load() - Invalid message identifier");
                }
            }

            Translator.Serializer.LoadMessage(stream, header);
	          svcCode = Translator.Serializer.LoadString(stream, "utf-8");
    storeId = Translator.Serializer.LoadString(stream, "utf-8");
    gameNo = Translator.Serializer.LoadInt(stream);
    productId = Translator.Serializer.LoadString(stream, "utf-8");
        }

        override public void SetSubMessageFlag(bool bSubMessageFlag)
        {
            this.bSubMessageFlag = bSubMessageFlag;
        }

        override public bool GetSubMessageFlag()
        {
            return bSubMessageFlag;
        }
    }
    /// <summary>
    /// Carries memberNo as a long, gameNo, gameVersion and deviceInfo as an int after the header.
    /// ReqCheckPromotion2 and ReqGetPromotionInfo begin with this same field sequence.
    /// </summary>
    public sealed class ReqCheckPromotion : IMessage
    {
        public const     int    nMsgID = 124486058;
	private bool  bSubMessageFlag;
    public    ReqHeader            header = new ReqHeader();     public    long                 memberNo;    public    int                  gameNo;    public    string               gameVersion;    public    int                  deviceInfo;
        public ReqCheckPromotion()
        {
	    bSubMessageFlag = false;
        }

        override public int GetID()
        {
            return nMsgID;
        }

        override public string GetName()
        {
            return "ReqCheckPromotion";
        }

        /// <summary>
        /// memberNo is measured with the long helper and the other numbers with the int helper.
        /// Each field must use the same width helper here as in Save and Load, or the counted
        /// length drifts from what is written.
        /// </summary>
        override public int GetLength()
        {
            int nTotalLength = 0;
            if (!bSubMessageFlag)
            {
                nTotalLength += Translator.Serializer.GetIntLength(nMsgID);
            }

            nTotalLength += Translator.Serializer.GetMessageLength(header);
	    nTotalLength += Translator.Serializer.GetLongLength(memberNo);
    nTotalLength += Translator.Serializer.GetIntLength(gameNo);
    nTotalLength += Translator.Serializer.GetStringLength(gameVersion, "utf-8");
    nTotalLength += Translator.Serializer.GetIntLength(deviceInfo);
	return nTotalLength;
        }

        override public void Save(BinaryWriter stream)
        {
            if (!bSubMessageFlag)
            {
                stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));
            }

            Translator.Serializer.SaveMessage(stream, header);
	    // memberNo goes out through SaveLong, and Load reads it with LoadLong. Swapping either
	    // side to the int helpers alone would shift every field after it.
	    Translator.Serializer.SaveLong(stream, memberNo);
    Translator.Serializer.SaveInt(stream, gameNo);
    Translator.Serializer.SaveString(stream, gameVersion, "utf-8");
    Translator.Serializer.SaveInt(stream, deviceInfo);
        }

        override public void Load(BinaryReader stream)
        {
            if (!bSubMessageFlag)
            {
                int nID = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
                if (nMsgID != nID)
                {
                    throw new XDRException("ReqCheckPromotion.Load() - Invalid message identifier");
                }
            }

            // After the header, memberNo is read first, because Save writes it before gameNo. The
            // read order must track Save exactly.
            Translator.Serializer.LoadMessage(stream, header);
	      memberNo = Translator.Serializer.LoadLong(stream);
    gameNo = Translator.Serializer.LoadInt(stream);
    gameVersion = Translator.Serializer.LoadString(stream, "utf-8");
    deviceInfo = Translator.Serializer.LoadInt(stream);
        }

        override public void SetSubMessageFlag(bool bSubMessageFlag)
        {
            this.bSubMessageFlag = bSubMessageFlag;
        }

        override public bool GetSubMessageFlag()
        {
            return bSubMessageFlag;
        }
    }
    /// <summary>
    /// Extends ReqCheckPromotion's layout by appending deviceId, so its body starts byte for byte
    /// like a ReqCheckPromotion body. The distinct identifier keeps a top-level reader from taking
    /// one for the other.
    /// </summary>
    public sealed class ReqCheckPromotion2 : IMessage
    {
        public const     int    nMsgID = 159230906;
	private bool  bSubMessageFlag;
    public    ReqHeader            header = new ReqHeader();     public    long                 memberNo;    public    int                  gameNo;    public    string               gameVersion;    public    int                  deviceInfo;    public    string               deviceId;
        public ReqCheckPromotion2()
        {
	    bSubMessageFlag = false;
        }

        override public int GetID()
        {
            return nMsgID;
        }

        override public string GetName()
        {
            return "ReqCheckPromotion2";
        }

        /// <summary>
        /// Equals the ReqCheckPromotion length for the same values plus the utf-8 size of deviceId.
        /// </summary>
        override public int GetLength()
        {
            int nTotalLength = 0;
            if (!bSubMessageFlag)
            {
                nTotalLength += Translator.Serializer.GetIntLength(nMsgID);
            }

            nTotalLength += Translator.Serializer.GetMessageLength(header);
	    nTotalLength += Translator.Serializer.GetLongLength(memberNo);
    nTotalLength += Translator.Serializer.GetIntLength(gameNo);
    nTotalLength += Translator.Serializer.GetStringLength(gameVersion, "utf-8");
    nTotalLength += Translator.Serializer.GetIntLength(deviceInfo);
    nTotalLength += Translator.Serializer.GetStringLength(deviceId, "utf-8");
	return nTotalLength;
        }

        /// <summary>
        /// deviceId is written last, after deviceInfo. Appending keeps the earlier fields at the
        /// same offsets they have in ReqCheckPromotion.
        /// </summary>
        override public void Save(BinaryWriter stream)
        {
            if (!bSubMessageFlag)
            {
                stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));
            }

            Translator.Serializer.SaveMessage(stream, header);
	    Translator.Serializer.SaveLong(stream, memberNo);
    Translator.Serializer.SaveInt(stream, gameNo);
    Translator.Serializer.SaveString(stream, gameVersion, "utf-8");
    Translator.Serializer.SaveInt(stream, deviceInfo);
    Translator.Serializer.SaveString(stream, deviceId, "utf-8");
        }

        /// <summary>
        /// A stream that ends after deviceInfo, as a ReqCheckPromotion body does, leaves no bytes
        /// for the final LoadString. What happens then depends on the serializer and the stream.
        /// </summary>
        override public void Load(BinaryReader stream)
        {
            if (!bSubMessageFlag)
            {
                int nID = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
                if (nMsgID != nID)
                {
                    throw new XDRException("ReqCheckPromotion2.Load() - Invalid message identifier");
                }
            }

            Translator.Serializer.LoadMessage(stream, header);
	      memberNo = Translator.Serializer.LoadLong(stream);
    gameNo = Translator.Serializer.LoadInt(stream);
    gameVersion = Translator.Serializer.LoadString(stream, "utf-8");
    deviceInfo = Translator.Serializer.LoadInt(stream);
    deviceId = Translator.Serializer.LoadString(stream, "utf-8");
        }

        override public void SetSubMessageFlag(bool bSubMessageFlag)
        {
            this.bSubMessageFlag = bSubMessageFlag;
        }

        override public bool GetSubMessageFlag()
        {
            return bSubMessageFlag;
        }
    }
    /// <summary>
    /// Carries promotionId, memberNo and gameNo after the header. promotionId comes first here,
    /// whereas the check messages lead with memberNo.
    /// </summary>
    public sealed class ReqPromotionStart : IMessage
    {
        public const     int    nMsgID = 40753562;
	private bool  bSubMessageFlag;
    public    ReqHeader            header = new ReqHeader();     public    int                  promotionId;    public    long                 memberNo;    public    int                  gameNo;
        public ReqPromotionStart()
        {
	    bSubMessageFlag = false;
        }

        override public int GetID()
        {
            return nMsgID;
        }

        override public string GetName()
        {
            return "ReqPromotionStart";
        }

        /// <summary>
        /// Adds an int, a long and an int after the header; no strings are involved, so only the
        /// header's contents can vary the total for a given flag setting.
        /// </summary>
        override public int GetLength()
        {
            int nTotalLength = 0;
            if (!bSubMessageFlag)
            {
                nTotalLength += Translator.Serializer.GetIntLength(nMsgID);
            }

            nTotalLength += Translator.Serializer.GetMessageLength(header);
	    nTotalLength += Translator.Serializer.GetIntLength(promotionId);
    nTotalLength += Translator.Serializer.GetLongLength(memberNo);
    nTotalLength += Translator.Serializer.GetIntLength(gameNo);
	return nTotalLength;
        }

        /// <summary>
        /// The order promotionId, memberNo, gameNo is shared with ReqSingleGameRewardCompleted.
        /// Keeping the two in step is not required, because each class has its own Load.
        /// </summary>
        override public void Save(BinaryWriter stream)
        {
            if (!bSubMessageFlag)
            {
                stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));
            }

            Translator.Serializer.SaveMessage(stream, header);
	    Translator.Serializer.SaveInt(stream, promotionId);
    Translator.Serializer.SaveLong(stream, memberNo);
    Translator.Serializer.SaveInt(stream, gameNo);
        }

        /// <summary>
        /// Load reads promotionId with LoadInt and memberNo with LoadLong, mirroring the SaveInt
        /// and SaveLong calls in Save.
        /// </summary>
        override public void Load(BinaryReader stream)
        {
            if (!bSubMessageFlag)
            {
                int nID = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
                if (nMsgID != nID)
                {
                    throw new XDRException("ReqPromotionStart.Load() - Invalid message identifier");
                }
            }

            Translator.Serializer.LoadMessage(stream, header);
	      promotionId = Translator.Serializer.LoadInt(stream);
    memberNo = Translator.Serializer.LoadLong(stream);
    gameNo = Translator.Serializer.LoadInt(stream);
        }

        override public void SetSubMessageFlag(bool bSubMessageFlag)
        {
            this.bSubMessageFlag = bSubMessageFlag;
        }

        override public bool GetSubMessageFlag()
        {
            return bSubMessageFlag;
        }
    }
    /// <summary>
    /// Has ReqPromotionStart's layout with deviceId appended after gameNo.
    /// </summary>
    public sealed class ReqPromotionStart2 : IMessage
    {
        public const     int    nMsgID = 78288938;
	private bool  bSubMessageFlag;
    public    ReqHeader            header = new ReqHeader();     public    int                  promotionId;    public    long                 memberNo;    public    int                  gameNo;    public    string               deviceId;
        public ReqPromotionStart2()
        {
	    bSubMessageFlag = false;
        }

        override public int GetID()
        {
            return nMsgID;
        }

        override public string GetName()
        {
            return "ReqPromotionStart2";
        }

        /// <summary>
        /// Equals the ReqPromotionStart length for the same values plus the utf-8 size of deviceId.
        /// </summary>
        override public int GetLength()
        {
            int nTotalLength = 0;
            if (!bSubMessageFlag)
            {
                nTotalLength += Translator.Serializer.GetIntLength(nMsgID);
            }

            nTotalLength += Translator.Serializer.GetMessageLength(header);
	    nTotalLength += Translator.Serializer.GetIntLength(promotionId);
    nTotalLength += Translator.Serializer.GetLongLength(memberNo);
    nTotalLength += Translator.Serializer.GetIntLength(gameNo);
    nTotalLength += Translator.Serializer.GetStringLength(deviceId, "utf-8");
	return nTotalLength;
        }

        /// <summary>
        /// deviceId goes last, so promotionId, memberNo and gameNo keep the same offsets they have
        /// in ReqPromotionStart.
        /// </summary>
        override public void Save(BinaryWriter stream)
        {
            if (!bSubMessageFlag)
            {
                stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));
            }

            Translator.Serializer.SaveMessage(stream, header);
	    Translator.Serializer.SaveInt(stream, promotionId);
    Translator.Serializer.SaveLong(stream, memberNo);
    Translator.Serializer.SaveInt(stream, gameNo);
    Translator.Serializer.SaveString(stream, deviceId, "utf-8");
        }

        /// <summary>
        /// The identifier check is what separates this message from a ReqPromotionStart stream,
        /// whose body is a prefix of this one.
        /// </summary>
        override public void Load(BinaryReader stream)
        {
            if (!bSubMessageFlag)
            {
                int nID = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
                if (nMsgID != nID)
                {
                    throw new XDRException("ReqPromotionStart2.Load() - Invalid message identifier");
                }
            }

            Translator.Serializer.LoadMessage(stream, header);
	      promotionId = Translator.Serializer.LoadInt(stream);
    memberNo = Translator.Serializer.LoadLong(stream);
    gameNo = Translator.Serializer.LoadInt(stream);
    deviceId = Translator.Serializer.LoadString(stream, "utf-8");
        }

        override public void SetSubMessageFlag(bool bSubMessageFlag)
        {
            this.bSubMessageFlag = bSubMessageFlag;
        }

        override public bool GetSubMessageFlag()
        {
            return bSubMessageFlag;
        }
    }
    /// <summary>
    /// Has the same field types and order as ReqPromotionStart: promotionId, memberNo, gameNo. Only
    /// the identifier distinguishes the two on the wire.
    /// </summary>
    public sealed class ReqSingleGameRewardCompleted : IMessage
    {
        public const     int    nMsgID = 218045866;
	private bool  bSubMessageFlag;
    public    ReqHeader            header = new ReqHeader();     public    int                  promotionId;    public    long                 memberNo;    public    int                  gameNo;
        public ReqSingleGameRewardCompleted()
        {
	    bSubMessageFlag = false;
        }

        override public int GetID()
        {
            return nMsgID;
        }

        override public string GetName()
        {
            return "ReqSingleGameRewardCompleted";
        }

        /// <summary>
        /// Gives the same total as a ReqPromotionStart holding equal header and field values, since
        /// the pieces and helpers are identical.
        /// </summary>
        override public int GetLength()
        {
            int nTotalLength = 0;
            if (!bSubMessageFlag)
            {
                nTotalLength += Translator.Serializer.GetIntLength(nMsgID);
            }

            nTotalLength += Translator.Serializer.GetMessageLength(header);
	    nTotalLength += Translator.Serializer.GetIntLength(promotionId);
    nTotalLength += Translator.Serializer.GetLongLength(memberNo);
    nTotalLength += Translator.Serializer.GetIntLength(gameNo);
	return nTotalLength;
        }

        override public void Save(BinaryWriter stream)
        {
            if (!bSubMessageFlag)
            {
                stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));
            }

            Translator.Serializer.SaveMessage(stream, header);
	    Translator.Serializer.SaveInt(stream, promotionId);
    Translator.Serializer.SaveLong(stream, memberNo);
    Translator.Serializer.SaveInt(stream, gameNo);
        }

        /// <summary>
        /// With the sub-message flag set, a ReqPromotionStart body would load here without error,
        /// because no identifier is read and the layouts coincide.
        /// </summary>
        override public void Load(BinaryReader stream)
        {
            if (!bSubMessageFlag)
            {
                int nID = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
                if (nMsgID != nID)
                {
                    throw new XDRException("ReqSingleGameRewardCompleted.Load() - Invalid message identifier");
                }
            }

            Translator.Serializer.LoadMessage(stream, header);
	      promotionId = Translator.Serializer.LoadInt(stream);
    memberNo = Translator.Serializer.LoadLong(stream);
    gameNo = Translator.Serializer.LoadInt(stream);
        }

        override public void SetSubMessageFlag(bool bSubMessageFlag)
        {
            this.bSubMessageFlag = bSubMessageFlag;
        }

        override public bool GetSubMessageFlag()
        {
            return bSubMessageFlag;
        }
    }
    /// <summary>
    /// Carries promotionId, memberNo and optionType. The layout has the shape of ReqPromotionStart,
    /// but the third int holds optionType instead of gameNo.
    /// </summary>
    public sealed class ReqReportPromotionBI : IMessage
    {
        public const     int    nMsgID = 88013226;
	private bool  bSubMessageFlag;
    public    ReqHeader            header = new ReqHeader();     public    int                  promotionId;    public    long                 memberNo;    public    int                  optionType;
        public ReqReportPromotionBI()
        {
	    bSubMessageFlag = false;
        }

        override public int GetID()
        {
            return nMsgID;
        }

        override public string GetName()
        {
            return "ReqReportPromotionBI";
        }

        override public int GetLength()
        {
            int nTotalLength = 0;
            if (!bSubMessageFlag)
            {
                nTotalLength += Translator.Serializer.GetIntLength(nMsgID);
            }

            // Adds the header, an int, a long and an int, in the order Save writes them.
            nTotalLength += Translator.Serializer.GetMessageLength(header);
	    nTotalLength += Translator.Serializer.GetIntLength(promotionId);
    nTotalLength += Translator.Serializer.GetLongLength(memberNo);
    nTotalLength += Translator.Serializer.GetIntLength(optionType);
	return nTotalLength;
        }

        /// <summary>
        /// optionType is written with SaveInt after memberNo, so Load must read the long before
        /// this int.
        /// </summary>
        override public void Save(BinaryWriter stream)
        {
            if (!bSubMessageFlag)
            {
                stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));
            }

            Translator.Serializer.SaveMessage(stream, header);
	    Translator.Serializer.SaveInt(stream, promotionId);
    Translator.Serializer.SaveLong(stream, memberNo);
    Translator.Serializer.SaveInt(stream, optionType);
        }

        override public void Load(BinaryReader stream)
        {
            if (!bSubMessageFlag)
            {
                int nID = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
                if (nMsgID != nID)
                {
                    throw new XDRException("ReqReportPromotionBI.Load() - Invalid message identifier");
                }
            }

            Translator.Serializer.LoadMessage(stream, header);
	      promotionId = Translator.Serializer.LoadInt(stream);
    memberNo = Translator.Serializer.LoadLong(stream);
    optionType = Translator.Serializer.LoadInt(stream);
        }

        override public void SetSubMessageFlag(bool bSubMessageFlag)
        {
            this.bSubMessageFlag = bSubMessageFlag;
        }

        override public bool GetSubMessageFlag()
        {
            return bSubMessageFlag;
        }
    }
    /// <summary>
    /// The smallest body here: the header, promotionId as an int and memberNo as a long.
    /// </summary>
    public sealed class ReqDeletePromotionRecord : IMessage
    {
        public const     int    nMsgID = 246453962;
	private bool  bSubMessageFlag;
    public    ReqHeader            header = new ReqHeader();     public    int                  promotionId;    public    long                 memberNo;
        public ReqDeletePromotionRecord()
        {
	    bSubMessageFlag = false;
        }

        override public int GetID()
        {
            return nMsgID;
        }

        override public string GetName()
        {
            return "ReqDeletePromotionRecord";
        }

        /// <summary>
        /// Sums the header, an int and a long. With the sub-message flag clear, the identifier's
        /// int length is added in front.
        /// </summary>
        override public int GetLength()
        {
            int nTotalLength = 0;
            if (!bSubMessageFlag)
            {
                nTotalLength += Translator.Serializer.GetIntLength(nMsgID);
            }

            nTotalLength += Translator.Serializer.GetMessageLength(header);
	    nTotalLength += Translator.Serializer.GetIntLength(promotionId);
    nTotalLength += Translator.Serializer.GetLongLength(memberNo);
	return nTotalLength;
        }

        override public void Save(BinaryWriter stream)
        {
            if (!bSubMessageFlag)
            {
                stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));
            }

            Translator.Serializer.SaveMessage(stream, header);
	    Translator.Serializer.SaveInt(stream, promotionId);
    Translator.Serializer.SaveLong(stream, memberNo);
        }

        /// <summary>
        /// Reads promotionId and then memberNo, matching Save. A stream written by a larger message
        /// with the same leading fields still fails at the identifier check when the flag is clear.
        /// </summary>
        override public void Load(BinaryReader stream)
        {
            if (!bSubMessageFlag)
            {
                int nID = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
                if (nMsgID != nID)
                {
                    throw new XDRException("ReqDeletePromotionRecord.Load() - Invalid message identifier");
                }
            }

            Translator.Serializer.LoadMessage(stream, header);
	      promotionId = Translator.Serializer.LoadInt(stream);
    memberNo = Translator.Serializer.LoadLong(stream);
        }

        override public void SetSubMessageFlag(bool bSubMessageFlag)
        {
            this.bSubMessageFlag = bSubMessageFlag;
        }

        override public bool GetSubMessageFlag()
        {
            return bSubMessageFlag;
        }
    }
    /// <summary>
    /// Carries one key and value pair for a member and game: customKey as a utf-8 string and
    /// customValue as a long, after memberNo and gameNo.
    /// </summary>
    public sealed class ReqSingleGameSendCustomData : IMessage
    {
        public const     int    nMsgID = 27117722;
	private bool  bSubMessageFlag;
    public    ReqHeader            header = new ReqHeader();     public    long                 memberNo;    public    int                  gameNo;    public    string               customKey;    public    long                 customValue;
        public ReqSingleGameSendCustomData()
        {
	    bSubMessageFlag = false;
        }

        override public int GetID()
        {
            return nMsgID;
        }

        override public string GetName()
        {
            return "ReqSingleGameSendCustomData";
        }

        /// <summary>
        /// The only variable-length field is customKey, so for a fixed header the total grows only
        /// with customKey's utf-8 size.
        /// </summary>
        override public int GetLength()
        {
            int nTotalLength = 0;
            if (!bSubMessageFlag)
            {
                nTotalLength += Translator.Serializer.GetIntLength(nMsgID);
            }

            nTotalLength += Translator.Serializer.GetMessageLength(header);
	    nTotalLength += Translator.Serializer.GetLongLength(memberNo);
    nTotalLength += Translator.Serializer.GetIntLength(gameNo);
    nTotalLength += Translator.Serializer.GetStringLength(customKey, "utf-8");
    nTotalLength += Translator.Serializer.GetLongLength(customValue);
	return nTotalLength;
        }

        /// <summary>
        /// customKey is written before customValue. Reversing them in only one method would make
        /// Load read string bytes as the long.
        /// </summary>
        override public void Save(BinaryWriter stream)
        {
            if (!bSubMessageFlag)
            {
                stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));
            }

            Translator.Serializer.SaveMessage(stream, header);
	    Translator.Serializer.SaveLong(stream, memberNo);
    Translator.Serializer.SaveInt(stream, gameNo);
    Translator.Serializer.SaveString(stream, customKey, "utf-8");
    Translator.Serializer.SaveLong(stream, customValue);
        }

        /// <summary>
        /// The fields are read back in Save's order; customValue is read as a long, matching
        /// SaveLong.
        /// </summary>
        override public void Load(BinaryReader stream)
        {
            if (!bSubMessageFlag)
            {
                int nID = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
                if (nMsgID != nID)
                {
                    throw new XDRException("ReqSingleGameSendCustomData.Load() - Invalid message identifier");
                }
            }

            Translator.Serializer.LoadMessage(stream, header);
	      memberNo = Translator.Serializer.LoadLong(stream);
    gameNo = Translator.Serializer.LoadInt(stream);
    customKey = Translator.Serializer.LoadString(stream, "utf-8");
    customValue = Translator.Serializer.LoadLong(stream);
        }

        override public void SetSubMessageFlag(bool bSubMessageFlag)
        {
            this.bSubMessageFlag = bSubMessageFlag;
        }

        override public bool GetSubMessageFlag()
        {
            return bSubMessageFlag;
        }
    }
    /// <summary>
    /// Has the same five fields in the same order as ReqCheckPromotion2, ending in deviceId. The
    /// two differ on the wire only by identifier.
    /// </summary>
    public sealed class ReqGetPromotionInfo : IMessage
    {
        public const     int    nMsgID = 144936906;
	private bool  bSubMessageFlag;
    public    ReqHeader            header = new ReqHeader();     public    long                 memberNo;    public    int                  gameNo;    public    string               gameVersion;    public    int                  deviceInfo;    public    string               deviceId;
        public ReqGetPromotionInfo()
        {
	    bSubMessageFlag = false;
        }

        override public int GetID()
        {
            return nMsgID;
        }

        override public string GetName()
        {
            return "ReqGetPromotionInfo";
        }

        /// <summary>
        /// Gives the same total as ReqCheckPromotion2 for equal values, because the pieces and
        /// helpers are identical.
        /// </summary>
        override public int GetLength()
        {
            int nTotalLength = 0;
            if (!bSubMessageFlag)
            {
                nTotalLength += Translator.Serializer.GetIntLength(nMsgID);
            }

            nTotalLength += Translator.Serializer.GetMessageLength(header);
	    nTotalLength += Translator.Serializer.GetLongLength(memberNo);
    nTotalLength += Translator.Serializer.GetIntLength(gameNo);
    nTotalLength += Translator.Serializer.GetStringLength(gameVersion, "utf-8");
    nTotalLength += Translator.Serializer.GetIntLength(deviceInfo);
    nTotalLength += Translator.Serializer.GetStringLength(deviceId, "utf-8");
	return nTotalLength;
        }

        /// <summary>
        /// Write order is memberNo, gameNo, gameVersion, deviceInfo, deviceId, the same as
        /// ReqCheckPromotion2.
        /// </summary>
        override public void Save(BinaryWriter stream)
        {
            if (!bSubMessageFlag)
            {
                stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));
            }

            Translator.Serializer.SaveMessage(stream, header);
	    Translator.Serializer.SaveLong(stream, memberNo);
    Translator.Serializer.SaveInt(stream, gameNo);
    Translator.Serializer.SaveString(stream, gameVersion, "utf-8");
    Translator.Serializer.SaveInt(stream, deviceInfo);
    Translator.Serializer.SaveString(stream, deviceId, "utf-8");
        }

        /// <summary>
        /// With the flag clear, the identifier check is the only thing that rejects a
        /// ReqCheckPromotion2 stream here. With the flag set, such a stream loads without error.
        /// </summary>
        override public void Load(BinaryReader stream)
        {
            if (!bSubMessageFlag)
            {
                int nID = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
                if (nMsgID != nID)
                {
                    throw new XDRException("ReqGetPromotionInfo.Load() - Invalid message identifier");
                }
            }

            Translator.Serializer.LoadMessage(stream, header);
	      memberNo = Translator.Serializer.LoadLong(stream);
    gameNo = Translator.Serializer.LoadInt(stream);
    gameVersion = Translator.Serializer.LoadString(stream, "utf-8");
    deviceInfo = Translator.Serializer.LoadInt(stream);
    deviceId = Translator.Serializer.LoadString(stream, "utf-8");
        }

        override public void SetSubMessageFlag(bool bSubMessageFlag)
        {
            this.bSubMessageFlag = bSubMessageFlag;
        }

        override public bool GetSubMessageFlag()
        {
            return bSubMessageFlag;
        }
    }
}
