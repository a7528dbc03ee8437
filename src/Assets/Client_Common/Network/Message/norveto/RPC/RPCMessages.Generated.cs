/*
 * Defines request messages that turn their public fields into a binary stream and back through the
 * XDR Serializer. In every class GetLength sums the sizes of the fields, Save writes them and Load
 * reads them, all in the same order, so the three methods must be edited together whenever a field
 * changes. A top-level message begins with its nMsgID in network byte order, and Load checks that
 * value before reading anything else. Setting the sub-message flag drops that prefix on both
 * sides. Nested objects go through SaveMessage and LoadMessage, and the two profile-list requests
 * write a four-byte count before their elements.
 */
#pragma warning disable 108
#pragma warning disable 162

using XDR;
using System;
using System.IO;
using System.Collections.Generic;

using System.Net;
using Serializer = XDR.Translator.Serializer;


namespace norveto
{
/// <summary>
/// Request built from the shared header, seven UTF-8 strings, the gameNo integer and three nested
/// objects (oAuthProfile, oAuthData, biData). The wire order is the declaration order shown below,
/// and GetLength, Save and Load repeat it.
/// </summary>
public sealed class ReqToastMappingByOAuth : IMessage
{
/// <summary>
/// Initialized inline so SaveMessage and LoadMessage are handed an existing instance; Load fills
/// this object in place rather than assigning a new one.
/// </summary>
public ReqHeader header = new ReqHeader();
public string serviceDomain;
public string oAuthProvider;
public int gameNo;
public string clientID;
public string clientUUID;
public string endpoint;
public string token;
public string reserved;
public ToastLoginReqOAuthProfile oAuthProfile = new ToastLoginReqOAuthProfile();
public ToastLoginReqOAuthData oAuthData = new ToastLoginReqOAuthData();
public ToastLoginReqBiData biData = new ToastLoginReqBiData();
/// <summary>
/// Written ahead of the body on a top-level Save and compared on Load. If the peer sends a
/// different value, Load throws XDRException.
/// </summary>
public const int nMsgID = 249132266;

    #region	Constructors
        
    public ReqToastMappingByOAuth()
    {
		// A new message starts as top-level, so Save emits the nMsgID prefix and Load expects it
		// until SetSubMessageFlag(true) is called.
		bSubMessageFlag = false;
    }
    
    #endregion
    

	/// <summary>
	/// GetLength, Save and Load all consult this one field. Changing it between GetLength and Save
	/// makes the computed length disagree with the bytes actually written.
	/// </summary>
	private bool bSubMessageFlag;

    #region IMessage members

public override int GetID() { return nMsgID; }
    
public override string GetName() { return "ReqToastMappingByOAuth"; }
    
    /// <summary>
    /// Returns the byte count Save will produce by asking the Serializer for each field's size in
    /// Save's order. Strings are sized as UTF-8 from their current contents, so the result is stale
    /// after any field changes.
    /// </summary>
    public override int GetLength()
    {
        int nLength = 0;
        // The ID prefix is counted only for a top-level message, matching the condition Save uses
        // before writing it.
        if(bSubMessageFlag == false) nLength += Serializer.GetIntLength(nMsgID);
        nLength += Serializer.GetMessageLength(header);
        nLength += Serializer.GetStringLength(serviceDomain,"utf-8");
        nLength += Serializer.GetStringLength(oAuthProvider,"utf-8");
        nLength += Serializer.GetIntLength((int)gameNo);
        nLength += Serializer.GetStringLength(clientID,"utf-8");
        nLength += Serializer.GetStringLength(clientUUID,"utf-8");
        nLength += Serializer.GetStringLength(endpoint,"utf-8");
        nLength += Serializer.GetStringLength(token,"utf-8");
        nLength += Serializer.GetStringLength(reserved,"utf-8");
        nLength += Serializer.GetMessageLength(oAuthProfile);
        nLength += Serializer.GetMessageLength(oAuthData);
        nLength += Serializer.GetMessageLength(biData);
        return nLength;
    }

    public override void Save(BinaryWriter stream)
    {
        // BinaryWriter writes integers little-endian, and HostToNetworkOrder swaps the bytes on a
        // little-endian host. Together they put the four ID bytes on the wire most significant
        // first.
        if(bSubMessageFlag == false) stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
        Serializer.SaveMessage(stream, header);
        Serializer.SaveString(stream, serviceDomain,"utf-8");
        Serializer.SaveString(stream, oAuthProvider,"utf-8");
        Serializer.SaveInt(stream, (int)gameNo);
        Serializer.SaveString(stream, clientID,"utf-8");
        Serializer.SaveString(stream, clientUUID,"utf-8");
        Serializer.SaveString(stream, endpoint,"utf-8");
        Serializer.SaveString(stream, token,"utf-8");
        Serializer.SaveString(stream, reserved,"utf-8");
        Serializer.SaveMessage(stream, oAuthProfile);
        Serializer.SaveMessage(stream, oAuthData);
        Serializer.SaveMessage(stream, biData);
    }

    public override void Load(BinaryReader stream)
    {
        if(bSubMessageFlag == false)
        {
        // Reads the four-byte prefix and undoes Save's byte swap. On a mismatch it throws before
        // header or any field is touched, so the object keeps its previous values.
        int __msgId__ = IPAddress.NetworkToHostOrder(stream.ReadInt32());
        if(__msgId__ != nMsgID) { throw new XDRException("ReqToastMappingByOAuth.Load() - Invalid message identifier"); }
        }
        // The nested header is read into the existing field instance; later nested objects are
        // handled the same way.
        Serializer.LoadMessage(stream, header);
        // Strings are read as UTF-8 in exactly the order Save wrote them; reading them out of
        // order would misalign every later field.
        serviceDomain = Serializer.LoadString(stream,"utf-8");
        oAuthProvider = Serializer.LoadString(stream,"utf-8");
        gameNo = Serializer.LoadInt(stream);
        clientID = Serializer.LoadString(stream,"utf-8");
        clientUUID = Serializer.LoadString(stream,"utf-8");
        endpoint = Serializer.LoadString(stream,"utf-8");
        token = Serializer.LoadString(stream,"utf-8");
        reserved = Serializer.LoadString(stream,"utf-8");
        Serializer.LoadMessage(stream, oAuthProfile);
        Serializer.LoadMessage(stream, oAuthData);
        Serializer.LoadMessage(stream, biData);
    }

    /// <summary>
    /// Call this before GetLength and Save, and with the same value on the reading side, because
    /// the presence of the prefix decides where the header starts in the stream.
    /// </summary>
    public override void SetSubMessageFlag(bool bSubMessageFlag)
    {
        this.bSubMessageFlag = bSubMessageFlag;
    }
        
    public override bool GetSubMessageFlag()
    {
        return bSubMessageFlag;
    }
    #endregion
}

/// <summary>
/// Smaller request with header, serviceDomain, oAuthProvider, gameNo, clientID, token and the
/// biData object; it carries neither oAuthProfile nor oAuthData.
/// </summary>
public sealed class ReqToastLogout : IMessage
{
public ReqHeader header = new ReqHeader();
public string serviceDomain;
public string oAuthProvider;
public int gameNo;
public string clientID;
public string token;
public ToastLoginReqBiData biData = new ToastLoginReqBiData();
/// <summary>
/// Distinct from the other requests' identifiers, so a ReqToastLogout.Load given another message's
/// bytes fails the ID check.
/// </summary>
public const int nMsgID = 146154330;

    #region	Constructors
        
    public ReqToastLogout()
    {
		bSubMessageFlag = false;
    }
    
    #endregion
    

	private bool bSubMessageFlag;

    #region IMessage members

public override int GetID() { return nMsgID; }
    
public override string GetName() { return "ReqToastLogout"; }
    
    public override int GetLength()
    {
        int nLength = 0;
        // Adds the prefix size only when top-level. With the flag set, the result is exactly the
        // body Save writes after its own conditional.
        if(bSubMessageFlag == false) nLength += Serializer.GetIntLength(nMsgID);
        nLength += Serializer.GetMessageLength(header);
        nLength += Serializer.GetStringLength(serviceDomain,"utf-8");
        nLength += Serializer.GetStringLength(oAuthProvider,"utf-8");
        nLength += Serializer.GetIntLength((int)gameNo);
        nLength += Serializer.GetStringLength(clientID,"utf-8");
        nLength += Serializer.GetStringLength(token,"utf-8");
        nLength += Serializer.GetMessageLength(biData);
        return nLength;
    }

    /// <summary>
    /// Writes in GetLength's order; gameNo is the only fixed-size scalar, placed between
    /// oAuthProvider and clientID.
    /// </summary>
    public override void Save(BinaryWriter stream)
    {
        if(bSubMessageFlag == false) stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
        Serializer.SaveMessage(stream, header);
        Serializer.SaveString(stream, serviceDomain,"utf-8");
        Serializer.SaveString(stream, oAuthProvider,"utf-8");
        Serializer.SaveInt(stream, (int)gameNo);
        Serializer.SaveString(stream, clientID,"utf-8");
        Serializer.SaveString(stream, token,"utf-8");
        Serializer.SaveMessage(stream, biData);
    }

    public override void Load(BinaryReader stream)
    {
        if(bSubMessageFlag == false)
        {
        int __msgId__ = IPAddress.NetworkToHostOrder(stream.ReadInt32());
        // The exception text names this class, which tells which Load rejected the stream.
        if(__msgId__ != nMsgID) { throw new XDRException("ReqToastLogout.Load() - Invalid message identifier"); }
        }
        Serializer.LoadMessage(stream, header);
        serviceDomain = Serializer.LoadString(stream,"utf-8");
        oAuthProvider = Serializer.LoadString(stream,"utf-8");
        gameNo = Serializer.LoadInt(stream);
        clientID = Serializer.LoadString(stream,"utf-8");
        token = Serializer.LoadString(stream,"utf-8");
        // biData is read last, mirroring its position as Save's final write.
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
    #endregion
}

/// <summary>
/// Request of header, serviceDomain, oAuthProvider, gameNo, clientID, clientUUID and token. Apart
/// from header it has no nested objects, so the rest of its length comes from those strings and the
/// integer.
/// </summary>
public sealed class ReqToastWithdrawAccount : IMessage
{
public ReqHeader header = new ReqHeader();
public string serviceDomain;
public string oAuthProvider;
public int gameNo;
public string clientID;
public string clientUUID;
public string token;
/// <summary>
/// Compared against the stream's first four bytes when the message is top-level.
/// </summary>
public const int nMsgID = 257179098;

    #region	Constructors
        
    public ReqToastWithdrawAccount()
    {
		bSubMessageFlag = false;
    }
    
    #endregion
    

	private bool bSubMessageFlag;

    #region IMessage members

public override int GetID() { return nMsgID; }
    
public override string GetName() { return "ReqToastWithdrawAccount"; }
    
    public override int GetLength()
    {
        int nLength = 0;
        // When the message is a sub-message, this sum covers only header and the fields that
        // follow it.
        if(bSubMessageFlag == false) nLength += Serializer.GetIntLength(nMsgID);
        nLength += Serializer.GetMessageLength(header);
        nLength += Serializer.GetStringLength(serviceDomain,"utf-8");
        nLength += Serializer.GetStringLength(oAuthProvider,"utf-8");
        nLength += Serializer.GetIntLength((int)gameNo);
        nLength += Serializer.GetStringLength(clientID,"utf-8");
        nLength += Serializer.GetStringLength(clientUUID,"utf-8");
        nLength += Serializer.GetStringLength(token,"utf-8");
        return nLength;
    }

    public override void Save(BinaryWriter stream)
    {
        // The ID is written before header, so a reader must consume it first, as Load does when
        // the flag is false.
        if(bSubMessageFlag == false) stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
        Serializer.SaveMessage(stream, header);
        Serializer.SaveString(stream, serviceDomain,"utf-8");
        Serializer.SaveString(stream, oAuthProvider,"utf-8");
        Serializer.SaveInt(stream, (int)gameNo);
        Serializer.SaveString(stream, clientID,"utf-8");
        Serializer.SaveString(stream, clientUUID,"utf-8");
        Serializer.SaveString(stream, token,"utf-8");
    }

    public override void Load(BinaryReader stream)
    {
        if(bSubMessageFlag == false)
        {
        int __msgId__ = IPAddress.NetworkToHostOrder(stream.ReadInt32());
        if(__msgId__ != nMsgID) { throw new XDRException("ReqToastWithdrawAccount.Load() - Invalid message identifier"); }
        }
        // Header comes right after the optional ID; a reader with the wrong flag setting would
        // take the ID bytes as part of header.
        Serializer.LoadMessage(stream, header);
        serviceDomain = Serializer.LoadString(stream,"utf-8");
        oAuthProvider = Serializer.LoadString(stream,"utf-8");
        gameNo = Serializer.LoadInt(stream);
        clientID = Serializer.LoadString(stream,"utf-8");
        clientUUID = Serializer.LoadString(stream,"utf-8");
        // token is the final field; nothing follows it in this message.
        token = Serializer.LoadString(stream,"utf-8");
    }

    public override void SetSubMessageFlag(bool bSubMessageFlag)
    {
        this.bSubMessageFlag = bSubMessageFlag;
    }
        
    public override bool GetSubMessageFlag()
    {
        return bSubMessageFlag;
    }
    #endregion
}

/// <summary>
/// Identifies a device through machineID, mac and udid instead of client identifiers; those three
/// strings follow gameNo in that order.
/// </summary>
public sealed class ReqToastGetDefaultMemberNo : IMessage
{
public ReqHeader header = new ReqHeader();
public string serviceDomain;
public string oAuthProvider;
public int gameNo;
public string machineID;
public string mac;
public string udid;
/// <summary>
/// Its own identifier; Load accepts only a stream whose prefix equals this value.
/// </summary>
public const int nMsgID = 26012090;

    #region	Constructors
        
    public ReqToastGetDefaultMemberNo()
    {
		bSubMessageFlag = false;
    }
    
    #endregion
    

	private bool bSubMessageFlag;

    #region IMessage members

public override int GetID() { return nMsgID; }
    
public override string GetName() { return "ReqToastGetDefaultMemberNo"; }
    
    public override int GetLength()
    {
        int nLength = 0;
        // Counts the ID only when top-level; the flag must not change before Save runs.
        if(bSubMessageFlag == false) nLength += Serializer.GetIntLength(nMsgID);
        nLength += Serializer.GetMessageLength(header);
        nLength += Serializer.GetStringLength(serviceDomain,"utf-8");
        nLength += Serializer.GetStringLength(oAuthProvider,"utf-8");
        nLength += Serializer.GetIntLength((int)gameNo);
        nLength += Serializer.GetStringLength(machineID,"utf-8");
        nLength += Serializer.GetStringLength(mac,"utf-8");
        nLength += Serializer.GetStringLength(udid,"utf-8");
        return nLength;
    }

    public override void Save(BinaryWriter stream)
    {
        if(bSubMessageFlag == false) stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
        Serializer.SaveMessage(stream, header);
        Serializer.SaveString(stream, serviceDomain,"utf-8");
        Serializer.SaveString(stream, oAuthProvider,"utf-8");
        Serializer.SaveInt(stream, (int)gameNo);
        // machineID, mac and udid are saved back to back as UTF-8 strings, so their order here
        // must match GetLength and Load.
        Serializer.SaveString(stream, machineID,"utf-8");
        Serializer.SaveString(stream, mac,"utf-8");
        Serializer.SaveString(stream, udid,"utf-8");
    }

    public override void Load(BinaryReader stream)
    {
        if(bSubMessageFlag == false)
        {
        int __msgId__ = IPAddress.NetworkToHostOrder(stream.ReadInt32());
        if(__msgId__ != nMsgID) { throw new XDRException("ReqToastGetDefaultMemberNo.Load() - Invalid message identifier"); }
        }
        Serializer.LoadMessage(stream, header);
        serviceDomain = Serializer.LoadString(stream,"utf-8");
        oAuthProvider = Serializer.LoadString(stream,"utf-8");
        gameNo = Serializer.LoadInt(stream);
        machineID = Serializer.LoadString(stream,"utf-8");
        mac = Serializer.LoadString(stream,"utf-8");
        // udid is the last field read; the stream position after this call is the end of the
        // message body.
        udid = Serializer.LoadString(stream,"utf-8");
    }

    public override void SetSubMessageFlag(bool bSubMessageFlag)
    {
        this.bSubMessageFlag = bSubMessageFlag;
    }
        
    public override bool GetSubMessageFlag()
    {
        return bSubMessageFlag;
    }
    #endregion
}

/// <summary>
/// Combines the device strings machineID, mac and udid with clientID, endpoint, reserved and the
/// three nested objects. The device strings come right after gameNo, so this layout differs from
/// ReqToastMappingByOAuth even where field names match.
/// </summary>
public sealed class ReqToastMappingDeviceToIdpId : IMessage
{
public ReqHeader header = new ReqHeader();
public string serviceDomain;
public string oAuthProvider;
public int gameNo;
public string machineID;
public string mac;
public string udid;
public string clientID;
public string endpoint;
public string reserved;
/// <summary>
/// Nested objects are created inline so GetMessageLength, SaveMessage and LoadMessage receive an
/// instance.
/// </summary>
public ToastLoginReqOAuthProfile oAuthProfile = new ToastLoginReqOAuthProfile();
public ToastLoginReqOAuthData oAuthData = new ToastLoginReqOAuthData();
public ToastLoginReqBiData biData = new ToastLoginReqBiData();
public const int nMsgID = 234809002;

    #region	Constructors
        
    public ReqToastMappingDeviceToIdpId()
    {
		bSubMessageFlag = false;
    }
    
    #endregion
    

	private bool bSubMessageFlag;

    #region IMessage members

public override int GetID() { return nMsgID; }
    
public override string GetName() { return "ReqToastMappingDeviceToIdpId"; }
    
    public override int GetLength()
    {
        int nLength = 0;
        // Sums the prefix, header, nine strings, one integer and three nested objects, the same
        // sequence Save writes.
        if(bSubMessageFlag == false) nLength += Serializer.GetIntLength(nMsgID);
        nLength += Serializer.GetMessageLength(header);
        nLength += Serializer.GetStringLength(serviceDomain,"utf-8");
        nLength += Serializer.GetStringLength(oAuthProvider,"utf-8");
        nLength += Serializer.GetIntLength((int)gameNo);
        nLength += Serializer.GetStringLength(machineID,"utf-8");
        nLength += Serializer.GetStringLength(mac,"utf-8");
        nLength += Serializer.GetStringLength(udid,"utf-8");
        nLength += Serializer.GetStringLength(clientID,"utf-8");
        nLength += Serializer.GetStringLength(endpoint,"utf-8");
        nLength += Serializer.GetStringLength(reserved,"utf-8");
        nLength += Serializer.GetMessageLength(oAuthProfile);
        nLength += Serializer.GetMessageLength(oAuthData);
        nLength += Serializer.GetMessageLength(biData);
        return nLength;
    }

    public override void Save(BinaryWriter stream)
    {
        if(bSubMessageFlag == false) stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
        Serializer.SaveMessage(stream, header);
        Serializer.SaveString(stream, serviceDomain,"utf-8");
        Serializer.SaveString(stream, oAuthProvider,"utf-8");
        Serializer.SaveInt(stream, (int)gameNo);
        Serializer.SaveString(stream, machineID,"utf-8");
        Serializer.SaveString(stream, mac,"utf-8");
        Serializer.SaveString(stream, udid,"utf-8");
        Serializer.SaveString(stream, clientID,"utf-8");
        Serializer.SaveString(stream, endpoint,"utf-8");
        Serializer.SaveString(stream, reserved,"utf-8");
        // The three nested objects are written after every string and the integer, in profile,
        // data and bi-data order.
        Serializer.SaveMessage(stream, oAuthProfile);
        Serializer.SaveMessage(stream, oAuthData);
        Serializer.SaveMessage(stream, biData);
    }

    public override void Load(BinaryReader stream)
    {
        if(bSubMessageFlag == false)
        {
        int __msgId__ = IPAddress.NetworkToHostOrder(stream.ReadInt32());
        // A wrong identifier stops Load here, before header or any string is read.
        if(__msgId__ != nMsgID) { throw new XDRException("ReqToastMappingDeviceToIdpId.Load() - Invalid message identifier"); }
        }
        Serializer.LoadMessage(stream, header);
        serviceDomain = Serializer.LoadString(stream,"utf-8");
        oAuthProvider = Serializer.LoadString(stream,"utf-8");
        gameNo = Serializer.LoadInt(stream);
        machineID = Serializer.LoadString(stream,"utf-8");
        mac = Serializer.LoadString(stream,"utf-8");
        udid = Serializer.LoadString(stream,"utf-8");
        clientID = Serializer.LoadString(stream,"utf-8");
        endpoint = Serializer.LoadString(stream,"utf-8");
        reserved = Serializer.LoadString(stream,"utf-8");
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
    #endregion
}

/// <summary>
/// Request of header, serviceDomain, oAuthProvider, gameNo, the device strings machineID, mac and
/// udid, and a trailing reserved string, with no nested objects besides header.
/// </summary>
public sealed class ReqToastReleaseDevice : IMessage
{
public ReqHeader header = new ReqHeader();
public string serviceDomain;
public string oAuthProvider;
public int gameNo;
public string machineID;
public string mac;
public string udid;
public string reserved;
public const int nMsgID = 176880954;

    #region	Constructors
        
    public ReqToastReleaseDevice()
    {
		bSubMessageFlag = false;
    }
    
    #endregion
    

	private bool bSubMessageFlag;

    #region IMessage members

public override int GetID() { return nMsgID; }
    
public override string GetName() { return "ReqToastReleaseDevice"; }
    
    public override int GetLength()
    {
        int nLength = 0;
        // The prefix is counted only for top-level use.
        if(bSubMessageFlag == false) nLength += Serializer.GetIntLength(nMsgID);
        nLength += Serializer.GetMessageLength(header);
        nLength += Serializer.GetStringLength(serviceDomain,"utf-8");
        nLength += Serializer.GetStringLength(oAuthProvider,"utf-8");
        nLength += Serializer.GetIntLength((int)gameNo);
        nLength += Serializer.GetStringLength(machineID,"utf-8");
        nLength += Serializer.GetStringLength(mac,"utf-8");
        nLength += Serializer.GetStringLength(udid,"utf-8");
        nLength += Serializer.GetStringLength(reserved,"utf-8");
        return nLength;
    }

    public override void Save(BinaryWriter stream)
    {
        if(bSubMessageFlag == false) stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
        Serializer.SaveMessage(stream, header);
        Serializer.SaveString(stream, serviceDomain,"utf-8");
        Serializer.SaveString(stream, oAuthProvider,"utf-8");
        Serializer.SaveInt(stream, (int)gameNo);
        Serializer.SaveString(stream, machineID,"utf-8");
        Serializer.SaveString(stream, mac,"utf-8");
        Serializer.SaveString(stream, udid,"utf-8");
        // reserved is written last like any other string, so its UTF-8 length counts in GetLength
        // even when it carries no meaning to this code.
        Serializer.SaveString(stream, reserved,"utf-8");
    }

    public override void Load(BinaryReader stream)
    {
        if(bSubMessageFlag == false)
        {
        int __msgId__ = IPAddress.NetworkToHostOrder(stream.ReadInt32());
        if(__msgId__ != nMsgID) { throw new XDRException("ReqToastReleaseDevice.Load() - Invalid message identifier"); }
        }
        Serializer.LoadMessage(stream, header);
        serviceDomain = Serializer.LoadString(stream,"utf-8");
        oAuthProvider = Serializer.LoadString(stream,"utf-8");
        gameNo = Serializer.LoadInt(stream);
        machineID = Serializer.LoadString(stream,"utf-8");
        mac = Serializer.LoadString(stream,"utf-8");
        udid = Serializer.LoadString(stream,"utf-8");
        // reserved is read last, keeping the read order equal to the write order.
        reserved = Serializer.LoadString(stream,"utf-8");
    }

    public override void SetSubMessageFlag(bool bSubMessageFlag)
    {
        this.bSubMessageFlag = bSubMessageFlag;
    }
        
    public override bool GetSubMessageFlag()
    {
        return bSubMessageFlag;
    }
    #endregion
}

/// <summary>
/// Request of header, serviceDomain, oAuthProvider, gameNo and toastNo. toastNo is a string here,
/// not a number, so it is sized and saved as UTF-8.
/// </summary>
public sealed class ReqWithdrawAccountForToast : IMessage
{
public ReqHeader header = new ReqHeader();
public string serviceDomain;
public string oAuthProvider;
public int gameNo;
public string toastNo;
public const int nMsgID = 79721018;

    #region	Constructors
        
    public ReqWithdrawAccountForToast()
    {
		bSubMessageFlag = false;
    }
    
    #endregion
    

	private bool bSubMessageFlag;

    #region IMessage members

public override int GetID() { return nMsgID; }
    
public override string GetName() { return "ReqWithdrawAccountForToast"; }
    
    public override int GetLength()
    {
        int nLength = 0;
        if(bSubMessageFlag == false) nLength += Serializer.GetIntLength(nMsgID);
        nLength += Serializer.GetMessageLength(header);
        nLength += Serializer.GetStringLength(serviceDomain,"utf-8");
        nLength += Serializer.GetStringLength(oAuthProvider,"utf-8");
        nLength += Serializer.GetIntLength((int)gameNo);
        // toastNo is sized from its current UTF-8 contents, so changing it changes the total
        // length.
        nLength += Serializer.GetStringLength(toastNo,"utf-8");
        return nLength;
    }

    public override void Save(BinaryWriter stream)
    {
        if(bSubMessageFlag == false) stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
        Serializer.SaveMessage(stream, header);
        Serializer.SaveString(stream, serviceDomain,"utf-8");
        Serializer.SaveString(stream, oAuthProvider,"utf-8");
        Serializer.SaveInt(stream, (int)gameNo);
        // The last write; Load reads toastNo at the same position.
        Serializer.SaveString(stream, toastNo,"utf-8");
    }

    public override void Load(BinaryReader stream)
    {
        if(bSubMessageFlag == false)
        {
        int __msgId__ = IPAddress.NetworkToHostOrder(stream.ReadInt32());
        if(__msgId__ != nMsgID) { throw new XDRException("ReqWithdrawAccountForToast.Load() - Invalid message identifier"); }
        }
        Serializer.LoadMessage(stream, header);
        serviceDomain = Serializer.LoadString(stream,"utf-8");
        oAuthProvider = Serializer.LoadString(stream,"utf-8");
        gameNo = Serializer.LoadInt(stream);
        // toastNo comes back as a string, ending the body.
        toastNo = Serializer.LoadString(stream,"utf-8");
    }

    public override void SetSubMessageFlag(bool bSubMessageFlag)
    {
        this.bSubMessageFlag = bSubMessageFlag;
    }
        
    public override bool GetSubMessageFlag()
    {
        return bSubMessageFlag;
    }
    #endregion
}

/// <summary>
/// Unlike the string-based requests, this one sends requesterMemberNo as a long, then a
/// variable-length list of longs preceded by its count.
/// </summary>
public sealed class ReqGetProfileList : IMessage
{
public ReqHeader header = new ReqHeader();
public long requesterMemberNo;
/// <summary>
/// Initialized inline because GetLength and Save enumerate it and Load calls Clear on it.
/// </summary>
public List<long> memberNoList = new List<long>();
public const int nMsgID = 254965178;

    #region	Constructors
        
    public ReqGetProfileList()
    {
		bSubMessageFlag = false;
    }
    
    #endregion
    

	private bool bSubMessageFlag;

    #region IMessage members

public override int GetID() { return nMsgID; }
    
public override string GetName() { return "ReqGetProfileList"; }
    
    public override int GetLength()
    {
        int nLength = 0;
        if(bSubMessageFlag == false) nLength += Serializer.GetIntLength(nMsgID);
        nLength += Serializer.GetMessageLength(header);
        nLength += Serializer.GetLongLength(requesterMemberNo);
        // Four bytes for the count that Save writes with stream.Write(int). For example, three
        // members add 4 plus three GetLongLength results, and an empty list adds just 4.
        nLength += 4;
        foreach(long v_ in memberNoList) { nLength += Serializer.GetLongLength(v_); }
        return nLength;
    }

    public override void Save(BinaryWriter stream)
    {
        if(bSubMessageFlag == false) stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
        Serializer.SaveMessage(stream, header);
        Serializer.SaveLong(stream, requesterMemberNo);
        // The count is written big-endian before the elements so Load knows how many longs follow.
        stream.Write(IPAddress.HostToNetworkOrder(memberNoList.Count));
        foreach(long v_ in memberNoList) { Serializer.SaveLong(stream, v_); }
    }

    public override void Load(BinaryReader stream)
    {
        if(bSubMessageFlag == false)
        {
        int __msgId__ = IPAddress.NetworkToHostOrder(stream.ReadInt32());
        if(__msgId__ != nMsgID) { throw new XDRException("ReqGetProfileList.Load() - Invalid message identifier"); }
        }
        Serializer.LoadMessage(stream, header);
        requesterMemberNo = Serializer.LoadLong(stream);
        // Cleared first, so loading into a reused instance replaces earlier entries instead of
        // appending to them.
        memberNoList.Clear();
        // A count of zero or below leaves the loop unrun and the list empty. Otherwise one long is
        // read per iteration, in saved order, and duplicates are kept.
        int memberNoListSize = IPAddress.NetworkToHostOrder(stream.ReadInt32());
        for(int i_ = 0; i_ < memberNoListSize; ++i_)
        {
        long v_;
        v_ = Serializer.LoadLong(stream);
        memberNoList.Add(v_);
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
    #endregion
}

/// <summary>
/// Same layout as ReqGetProfileList with a trailing realTime boolean and its own nMsgID. Because
/// realTime follows the list, a reader must consume every list element before reaching it.
/// </summary>
public sealed class ReqGetProfileList2 : IMessage
{
public ReqHeader header = new ReqHeader();
public long requesterMemberNo;
public List<long> memberNoList = new List<long>();
public bool realTime;
public const int nMsgID = 227880874;

    #region	Constructors
        
    public ReqGetProfileList2()
    {
		bSubMessageFlag = false;
    }
    
    #endregion
    

	private bool bSubMessageFlag;

    #region IMessage members

public override int GetID() { return nMsgID; }
    
public override string GetName() { return "ReqGetProfileList2"; }
    
    public override int GetLength()
    {
        int nLength = 0;
        if(bSubMessageFlag == false) nLength += Serializer.GetIntLength(nMsgID);
        nLength += Serializer.GetMessageLength(header);
        nLength += Serializer.GetLongLength(requesterMemberNo);
        // The four-byte list count, matching the stream.Write(int) in Save.
        nLength += 4;
        foreach(long v_ in memberNoList) { nLength += Serializer.GetLongLength(v_); }
        // realTime is counted after the list elements, matching its position in Save.
        nLength += Serializer.GetBooleanLength(realTime);
        return nLength;
    }

    public override void Save(BinaryWriter stream)
    {
        if(bSubMessageFlag == false) stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
        Serializer.SaveMessage(stream, header);
        Serializer.SaveLong(stream, requesterMemberNo);
        // Count first, then the elements, then realTime; moving realTime ahead of the list would
        // shift every later byte.
        stream.Write(IPAddress.HostToNetworkOrder(memberNoList.Count));
        foreach(long v_ in memberNoList) { Serializer.SaveLong(stream, v_); }
        // Saved last, after the final list element.
        Serializer.SaveBoolean(stream, realTime);
    }

    public override void Load(BinaryReader stream)
    {
        if(bSubMessageFlag == false)
        {
        int __msgId__ = IPAddress.NetworkToHostOrder(stream.ReadInt32());
        if(__msgId__ != nMsgID) { throw new XDRException("ReqGetProfileList2.Load() - Invalid message identifier"); }
        }
        Serializer.LoadMessage(stream, header);
        requesterMemberNo = Serializer.LoadLong(stream);
        // Reset before reading so earlier entries are not kept when the instance is reused.
        memberNoList.Clear();
        // The loop runs this many times. With a count of 2, two longs are read, and the next bytes
        // are realTime.
        int memberNoListSize = IPAddress.NetworkToHostOrder(stream.ReadInt32());
        for(int i_ = 0; i_ < memberNoListSize; ++i_)
        {
        long v_;
        v_ = Serializer.LoadLong(stream);
        memberNoList.Add(v_);
        }
        // Read only after the loop, because it sits after the last list element in the stream.
        realTime = Serializer.LoadBoolean(stream);
    }

    public override void SetSubMessageFlag(bool bSubMessageFlag)
    {
        this.bSubMessageFlag = bSubMessageFlag;
    }
        
    public override bool GetSubMessageFlag()
    {
        return bSubMessageFlag;
    }
    #endregion
}
}
#pragma warning restore 162
#pragma warning restore 108
