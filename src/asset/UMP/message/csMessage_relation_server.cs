/*
 * Defines reply messages for a relation service, plus the GameMateRelation record they carry; each
 * can measure, write and read itself as a binary XDR frame. Every class has one shape: an optional
 * 4-byte message identifier, then an AnsHeader, then any payload fields in a fixed order.
 * GetLength, Save and Load must walk the fields in exactly that order, so that the computed size
 * matches the bytes written and a reader consumes exactly what a writer produced. The sub-message
 * flag, set through SetSubMessageFlag before Save or Load, drops the identifier when a message is
 * nested inside another. The list replies embed GameMateRelation items through the XDR
 * serializer's message helpers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using XDR;

namespace norveto {
  /// <summary>
  /// AnsDismissGameMate is a reply that carries only an AnsHeader; its wire form is the identifier
  /// (unless nested) followed by the header.
  /// </summary>
  public sealed class AnsDismissGameMate : IMessage {
    /// <summary>
    /// Written first on the wire and checked by Load. Load compares the first int against this
    /// value, so two classes sharing it could read each other's frames.
    /// </summary>
    public const int nMsgID = 142550698;
    /// <summary>
    /// When true, the identifier is neither counted, written nor expected, so a nested copy is just
    /// its fields. Writer and reader must agree on it, or the stream shifts by the identifier's
    /// width.
    /// </summary>
    bool bSubMessageFlag;
    /// <summary>
    /// Created eagerly so that Save and GetLength can always pass it to the serializer. Load fills
    /// this existing instance rather than replacing it.
    /// </summary>
    public AnsHeader header = new AnsHeader();
        
    /// <summary>
    /// The flag starts false, so a freshly built message is framed as a top-level message with its
    /// identifier.
    /// </summary>
    public AnsDismissGameMate() {
      bSubMessageFlag = false;
    }

    public override int GetID() {
     return nMsgID;
    }
    
    public override string GetName() {
      return "AnsDismissGameMate";
    }
    
    /// <summary>
    /// Sums the same parts Save writes, in the same order; if a field is added to Save, it must be
    /// added here too or the reported size is wrong.
    /// </summary>
    public override int GetLength() {
      int nLength = 0;
      if(!bSubMessageFlag) {
        nLength += XDR.Translator.Serializer.GetIntLength(nMsgID);
      }
      nLength += XDR.Translator.Serializer.GetMessageLength(header);
      return nLength;
    }
          
    public override void Save(System.IO.BinaryWriter stream) {
      if(!bSubMessageFlag) {
        // BinaryWriter writes the int in its own byte order, so the value first goes through
        // HostToNetworkOrder; Load undoes this with NetworkToHostOrder.
        stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID)); // MessageID
      }
      XDR.Translator.Serializer.SaveMessage(stream, header);
    }
    
    public override void Load(System.IO.BinaryReader stream) {
      if(!bSubMessageFlag) {
        // The four bytes are consumed before the comparison, so on a mismatch the stream has
        // already moved past them when the exception is thrown.
        int nReadMsgID = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
        if(nReadMsgID != nMsgID) {
          // Handing another message's bytes to this Load stops here instead of misparsing them as
          // a header.
          throw new XDR.XDRException("AnsDismissGameMate.Load() - Invalid message identifier");
        }
      }
      // The header is read in place after the identifier, matching Save's order.
      XDR.Translator.Serializer.LoadMessage(stream, header);
    }
    
    /// <summary>
    /// Call this before GetLength, Save or Load. Changing it between GetLength and Save makes the
    /// two disagree by the identifier's size.
    /// </summary>
    public override void SetSubMessageFlag(bool bSubMessageFlag) {
      this.bSubMessageFlag = bSubMessageFlag;
    }
    
    public override bool GetSubMessageFlag() {
      return bSubMessageFlag;
    }
  } // end of class
  
  /// <summary>
  /// AnsDeleteGameMateProposals is another header-only reply; it differs from AnsDismissGameMate
  /// only in identifier and name, so its frame is identifier then header.
  /// </summary>
  public sealed class AnsDeleteGameMateProposals : IMessage {
    public const int nMsgID = 184665786;
    bool bSubMessageFlag;
    public AnsHeader header = new AnsHeader();
        
    public AnsDeleteGameMateProposals() {
      bSubMessageFlag = false;
    }

    public override int GetID() {
     return nMsgID;
    }
    
    public override string GetName() {
      return "AnsDeleteGameMateProposals";
    }
    
    /// <summary>
    /// With the flag false, the result is the identifier length plus the header length; with it
    /// true, only the header length.
    /// </summary>
    public override int GetLength() {
      int nLength = 0;
      if(!bSubMessageFlag) {
        nLength += XDR.Translator.Serializer.GetIntLength(nMsgID);
      }
      nLength += XDR.Translator.Serializer.GetMessageLength(header);
      return nLength;
    }
          
    public override void Save(System.IO.BinaryWriter stream) {
      if(!bSubMessageFlag) {
        stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID)); // MessageID
      }
      XDR.Translator.Serializer.SaveMessage(stream, header);
    }
    
    public override void Load(System.IO.BinaryReader stream) {
      if(!bSubMessageFlag) {
        int nReadMsgID = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
        if(nReadMsgID != nMsgID) {
          // Thrown when the leading int is not 184665786, for example when a frame of another
          // class is handed to this Load.
          throw new XDR.XDRException("AnsDeleteGameMateProposals.Load() - Invalid message identifier");
        }
      }
      XDR.Translator.Serializer.LoadMessage(stream, header);
    }
    
    public override void SetSubMessageFlag(bool bSubMessageFlag) {
      this.bSubMessageFlag = bSubMessageFlag;
    }
    
    public override bool GetSubMessageFlag() {
      return bSubMessageFlag;
    }
  } // end of class
  
  /// <summary>
  /// GameMateRelation is one relation entry, an opponent's profile plus relation data, which the
  /// list replies embed element by element. It can also be framed alone with its own identifier.
  /// </summary>
  public sealed class GameMateRelation : IMessage {
    public const int nMsgID = 186192698;
    bool bSubMessageFlag;
    /// <summary>
    /// Allocated up front so that Load can fill it in place and Save never sees it null.
    /// </summary>
    public Profile opponentProfile = new Profile();
    /// <summary>
    /// relationCode and extraData start null until set or loaded; the serializer encodes them as
    /// UTF-8 strings.
    /// </summary>
    public string relationCode;
    public int socialPoint;
    public string extraData;
    /// <summary>
    /// Held as a 64-bit long and serialized with the long helpers, so both ends share the Int64
    /// range.
    /// </summary>
    public long regDate;
        
    public GameMateRelation() {
      bSubMessageFlag = false;
    }

    public override int GetID() {
     return nMsgID;
    }
    
    public override string GetName() {
      return "GameMateRelation";
    }
    
    /// <summary>
    /// Adds the five payload parts in Save's order: profile, relationCode, socialPoint, extraData,
    /// regDate. The string sizes depend on each value's UTF-8 encoding as computed by the
    /// serializer.
    /// </summary>
    public override int GetLength() {
      int nLength = 0;
      if(!bSubMessageFlag) {
        nLength += XDR.Translator.Serializer.GetIntLength(nMsgID);
      }
      nLength += XDR.Translator.Serializer.GetMessageLength(opponentProfile);
      nLength += XDR.Translator.Serializer.GetStringLength(relationCode, "utf-8");
      nLength += XDR.Translator.Serializer.GetIntLength(socialPoint);
      nLength += XDR.Translator.Serializer.GetStringLength(extraData, "utf-8");
      nLength += XDR.Translator.Serializer.GetLongLength(regDate);
      return nLength;
    }
          
    /// <summary>
    /// The field order here is the wire contract. Load reads the same five fields in the same
    /// sequence, so reordering one side alone corrupts every field after the change.
    /// </summary>
    public override void Save(System.IO.BinaryWriter stream) {
      if(!bSubMessageFlag) {
        stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID)); // MessageID
      }
      XDR.Translator.Serializer.SaveMessage(stream, opponentProfile);
      XDR.Translator.Serializer.SaveString(stream, relationCode, "utf-8");
      XDR.Translator.Serializer.SaveInt(stream, socialPoint);
      XDR.Translator.Serializer.SaveString(stream, extraData, "utf-8");
      XDR.Translator.Serializer.SaveLong(stream, regDate);
    }
    
    public override void Load(System.IO.BinaryReader stream) {
      if(!bSubMessageFlag) {
        int nReadMsgID = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
        if(nReadMsgID != nMsgID) {
          throw new XDR.XDRException("GameMateRelation.Load() - Invalid message identifier");
        }
      }
      // The nested profile is loaded first because Save wrote it first; every later read starts
      // where the profile's bytes end.
      XDR.Translator.Serializer.LoadMessage(stream, opponentProfile);
      // Both strings are decoded with the same "utf-8" encoding name used in Save and GetLength.
      relationCode = XDR.Translator.Serializer.LoadString(stream, "utf-8");
      socialPoint = XDR.Translator.Serializer.LoadInt(stream);
      extraData = XDR.Translator.Serializer.LoadString(stream, "utf-8");
      // This is the last field; afterwards the stream sits at the next element when this relation
      // is one item of a list.
      regDate = XDR.Translator.Serializer.LoadLong(stream);
    }
    
    public override void SetSubMessageFlag(bool bSubMessageFlag) {
      this.bSubMessageFlag = bSubMessageFlag;
    }
    
    public override bool GetSubMessageFlag() {
      return bSubMessageFlag;
    }
  } // end of class
  
  /// <summary>
  /// AnsGetSentGameMateProposals is a header followed by a counted list of GameMateRelation
  /// entries.
  /// </summary>
  public sealed class AnsGetSentGameMateProposals : IMessage {
    public const int nMsgID = 26857578;
    bool bSubMessageFlag;
    public AnsHeader header = new AnsHeader();
    /// <summary>
    /// Starts empty, so saving a fresh reply writes a count of 0 and no entries.
    /// </summary>
    public List<GameMateRelation> gameMateRelationList = new List<GameMateRelation>();
        
    public AnsGetSentGameMateProposals() {
      bSubMessageFlag = false;
    }

    public override int GetID() {
     return nMsgID;
    }
    
    public override string GetName() {
      return "AnsGetSentGameMateProposals";
    }
    
    /// <summary>
    /// Each element adds its own serialized length. For two relations the total is the identifier
    /// length + header length + 4 + len(first) + len(second).
    /// </summary>
    public override int GetLength() {
      int nLength = 0;
      if(!bSubMessageFlag) {
        nLength += XDR.Translator.Serializer.GetIntLength(nMsgID);
      }
      nLength += XDR.Translator.Serializer.GetMessageLength(header);
      // Matches the single Int32 that Save writes directly for the list count, hence the literal
      // rather than a serializer length call.
      nLength += 4;
      foreach(IMessage iMsg in gameMateRelationList) {
        nLength += XDR.Translator.Serializer.GetMessageLength(iMsg);
      }
      return nLength;
    }
          
    public override void Save(System.IO.BinaryWriter stream) {
      if(!bSubMessageFlag) {
        stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID)); // MessageID
      }
      XDR.Translator.Serializer.SaveMessage(stream, header);
      // The count goes before the elements so that Load knows how many to read; it is byte-swapped
      // the same way as the identifier.
      stream.Write(System.Net.IPAddress.HostToNetworkOrder(gameMateRelationList.Count));
      // Each entry is written through SaveMessage in list order, and Load rebuilds them in that
      // same order.
      foreach(IMessage iMsg in gameMateRelationList) {
        XDR.Translator.Serializer.SaveMessage(stream, iMsg);
      }
    }
    
    public override void Load(System.IO.BinaryReader stream) {
      if(!bSubMessageFlag) {
        int nReadMsgID = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
        if(nReadMsgID != nMsgID) {
          throw new XDR.XDRException("AnsGetSentGameMateProposals.Load() - Invalid message identifier");
        }
      }
      // The header is read before the count because Save wrote it first.
      XDR.Translator.Serializer.LoadMessage(stream, header);
      // Cleared first so a reused instance holds only the entries of the frame just read, not
      // leftovers from an earlier Load.
      gameMateRelationList.Clear();
      // Read as a signed int; a zero or negative value makes the loop below run no times and
      // leaves the list empty.
      int gameMateRelationList_size = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
      for(int i = 0; i < gameMateRelationList_size; i++) {
        // A fresh object per element, so list items never share state; each is filled by
        // LoadMessage and appended in stream order.
        GameMateRelation _GameMateRelation = new GameMateRelation();
        XDR.Translator.Serializer.LoadMessage(stream, _GameMateRelation);
        gameMateRelationList.Add(_GameMateRelation);
      }
    }
    
    public override void SetSubMessageFlag(bool bSubMessageFlag) {
      this.bSubMessageFlag = bSubMessageFlag;
    }
    
    public override bool GetSubMessageFlag() {
      return bSubMessageFlag;
    }
  } // end of class
  
  /// <summary>
  /// AnsGetReceivedGameMateProposals has the same layout as the sent-proposals reply (identifier,
  /// header, 4-byte count, relations) under its own identifier.
  /// </summary>
  public sealed class AnsGetReceivedGameMateProposals : IMessage {
    public const int nMsgID = 261234922;
    bool bSubMessageFlag;
    public AnsHeader header = new AnsHeader();
    public List<GameMateRelation> gameMateRelationList = new List<GameMateRelation>();
        
    public AnsGetReceivedGameMateProposals() {
      bSubMessageFlag = false;
    }

    public override int GetID() {
     return nMsgID;
    }
    
    public override string GetName() {
      return "AnsGetReceivedGameMateProposals";
    }
    
    /// <summary>
    /// Example: with the flag false and three relations, the size is the identifier length + header
    /// length + 4 + the three relation lengths.
    /// </summary>
    public override int GetLength() {
      int nLength = 0;
      if(!bSubMessageFlag) {
        nLength += XDR.Translator.Serializer.GetIntLength(nMsgID);
      }
      nLength += XDR.Translator.Serializer.GetMessageLength(header);
      nLength += 4;
      foreach(IMessage iMsg in gameMateRelationList) {
        nLength += XDR.Translator.Serializer.GetMessageLength(iMsg);
      }
      return nLength;
    }
          
    public override void Save(System.IO.BinaryWriter stream) {
      if(!bSubMessageFlag) {
        stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID)); // MessageID
      }
      XDR.Translator.Serializer.SaveMessage(stream, header);
      // Count first, then the relations; Load depends on this order to size its loop.
      stream.Write(System.Net.IPAddress.HostToNetworkOrder(gameMateRelationList.Count));
      foreach(IMessage iMsg in gameMateRelationList) {
        XDR.Translator.Serializer.SaveMessage(stream, iMsg);
      }
    }
    
    public override void Load(System.IO.BinaryReader stream) {
      if(!bSubMessageFlag) {
        int nReadMsgID = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
        if(nReadMsgID != nMsgID) {
          throw new XDR.XDRException("AnsGetReceivedGameMateProposals.Load() - Invalid message identifier");
        }
      }
      XDR.Translator.Serializer.LoadMessage(stream, header);
      // Emptied before reading so repeated loads replace the contents instead of appending.
      gameMateRelationList.Clear();
      int gameMateRelationList_size = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
      for(int i = 0; i < gameMateRelationList_size; i++) {
        // Each pass creates a new GameMateRelation and reads it from the current stream position.
        GameMateRelation _GameMateRelation = new GameMateRelation();
        XDR.Translator.Serializer.LoadMessage(stream, _GameMateRelation);
        gameMateRelationList.Add(_GameMateRelation);
      }
    }
    
    public override void SetSubMessageFlag(bool bSubMessageFlag) {
      this.bSubMessageFlag = bSubMessageFlag;
    }
    
    public override bool GetSubMessageFlag() {
      return bSubMessageFlag;
    }
  } // end of class
  /// <summary>
  /// AnsGetGameMateCount is a header followed by a single int count.
  /// </summary>
  public sealed class AnsGetGameMateCount : IMessage {
    public const int nMsgID = 233734410;
    bool bSubMessageFlag;
    public AnsHeader header = new AnsHeader();
    /// <summary>
    /// Carried as a plain int after the header; nothing here limits its range.
    /// </summary>
    public int count;
        
    public AnsGetGameMateCount() {
      bSubMessageFlag = false;
    }

    public override int GetID() {
     return nMsgID;
    }
    
    public override string GetName() {
      return "AnsGetGameMateCount";
    }
    
    /// <summary>
    /// Identifier (unless nested) + header + one int, mirroring Save.
    /// </summary>
    public override int GetLength() {
      int nLength = 0;
      if(!bSubMessageFlag) {
        nLength += XDR.Translator.Serializer.GetIntLength(nMsgID);
      }
      nLength += XDR.Translator.Serializer.GetMessageLength(header);
      nLength += XDR.Translator.Serializer.GetIntLength(count);
      return nLength;
    }
          
    public override void Save(System.IO.BinaryWriter stream) {
      if(!bSubMessageFlag) {
        stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID)); // MessageID
      }
      XDR.Translator.Serializer.SaveMessage(stream, header);
      // Written after the header, so Load must read the header before it.
      XDR.Translator.Serializer.SaveInt(stream, count);
    }
    
    public override void Load(System.IO.BinaryReader stream) {
      if(!bSubMessageFlag) {
        int nReadMsgID = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
        if(nReadMsgID != nMsgID) {
          throw new XDR.XDRException("AnsGetGameMateCount.Load() - Invalid message identifier");
        }
      }
      XDR.Translator.Serializer.LoadMessage(stream, header);
      // Read last, matching Save; nothing follows it in this frame.
      count = XDR.Translator.Serializer.LoadInt(stream);
    }
    
    public override void SetSubMessageFlag(bool bSubMessageFlag) {
      this.bSubMessageFlag = bSubMessageFlag;
    }
    
    public override bool GetSubMessageFlag() {
      return bSubMessageFlag;
    }
  } // end of class
  
  /// <summary>
  /// AnsGetGameMates is a header plus a counted list of GameMateRelation entries, with the same
  /// list framing as the proposal replies.
  /// </summary>
  public sealed class AnsGetGameMates : IMessage {
    public const int nMsgID = 147367466;
    bool bSubMessageFlag;
    public AnsHeader header = new AnsHeader();
    public List<GameMateRelation> gameMateRelationList = new List<GameMateRelation>();
        
    public AnsGetGameMates() {
      bSubMessageFlag = false;
    }

    public override int GetID() {
     return nMsgID;
    }
    
    public override string GetName() {
      return "AnsGetGameMates";
    }
    
    public override int GetLength() {
      int nLength = 0;
      if(!bSubMessageFlag) {
        nLength += XDR.Translator.Serializer.GetIntLength(nMsgID);
      }
      nLength += XDR.Translator.Serializer.GetMessageLength(header);
      // Size of the Int32 count prefix that Save writes directly.
      nLength += 4;
      foreach(IMessage iMsg in gameMateRelationList) {
        nLength += XDR.Translator.Serializer.GetMessageLength(iMsg);
      }
      return nLength;
    }
          
    public override void Save(System.IO.BinaryWriter stream) {
      if(!bSubMessageFlag) {
        stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID)); // MessageID
      }
      XDR.Translator.Serializer.SaveMessage(stream, header);
      // Written with stream.Write rather than the serializer's int helper; GetLength accounts for
      // it with the literal 4.
      stream.Write(System.Net.IPAddress.HostToNetworkOrder(gameMateRelationList.Count));
      foreach(IMessage iMsg in gameMateRelationList) {
        XDR.Translator.Serializer.SaveMessage(stream, iMsg);
      }
    }
    
    public override void Load(System.IO.BinaryReader stream) {
      if(!bSubMessageFlag) {
        int nReadMsgID = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
        if(nReadMsgID != nMsgID) {
          throw new XDR.XDRException("AnsGetGameMates.Load() - Invalid message identifier");
        }
      }
      XDR.Translator.Serializer.LoadMessage(stream, header);
      // Clearing keeps the list's length equal to the count read from this frame.
      gameMateRelationList.Clear();
      // The count read here bounds the loop, which reads that many relations back to back.
      int gameMateRelationList_size = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
      for(int i = 0; i < gameMateRelationList_size; i++) {
        GameMateRelation _GameMateRelation = new GameMateRelation();
        XDR.Translator.Serializer.LoadMessage(stream, _GameMateRelation);
        gameMateRelationList.Add(_GameMateRelation);
      }
    }
    
    public override void SetSubMessageFlag(bool bSubMessageFlag) {
      this.bSubMessageFlag = bSubMessageFlag;
    }
    
    public override bool GetSubMessageFlag() {
      return bSubMessageFlag;
    }
  } // end of class
  
  /// <summary>
  /// AnsGetGameRelation is a header plus one UTF-8 string, relationType.
  /// </summary>
  public sealed class AnsGetGameRelation : IMessage {
    public const int nMsgID = 143034842;
    bool bSubMessageFlag;
    public AnsHeader header = new AnsHeader();
    /// <summary>
    /// Null until assigned or loaded; GetLength and Save pass it as is to the serializer's string
    /// helpers.
    /// </summary>
    public string relationType;
        
    public AnsGetGameRelation() {
      bSubMessageFlag = false;
    }

    public override int GetID() {
     return nMsgID;
    }
    
    public override string GetName() {
      return "AnsGetGameRelation";
    }
    
    public override int GetLength() {
      int nLength = 0;
      if(!bSubMessageFlag) {
        nLength += XDR.Translator.Serializer.GetIntLength(nMsgID);
      }
      nLength += XDR.Translator.Serializer.GetMessageLength(header);
      // The string size comes from the serializer for the UTF-8 encoding, so it varies with the
      // text; it must use the same encoding name as Save.
      nLength += XDR.Translator.Serializer.GetStringLength(relationType, "utf-8");
      return nLength;
    }
          
    public override void Save(System.IO.BinaryWriter stream) {
      if(!bSubMessageFlag) {
        stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID)); // MessageID
      }
      XDR.Translator.Serializer.SaveMessage(stream, header);
      XDR.Translator.Serializer.SaveString(stream, relationType, "utf-8");
    }
    
    public override void Load(System.IO.BinaryReader stream) {
      if(!bSubMessageFlag) {
        int nReadMsgID = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
        if(nReadMsgID != nMsgID) {
          throw new XDR.XDRException("AnsGetGameRelation.Load() - Invalid message identifier");
        }
      }
      XDR.Translator.Serializer.LoadMessage(stream, header);
      // Replaces any earlier value with the string decoded from the stream.
      relationType = XDR.Translator.Serializer.LoadString(stream, "utf-8");
    }
    
    public override void SetSubMessageFlag(bool bSubMessageFlag) {
      this.bSubMessageFlag = bSubMessageFlag;
    }
    
    public override bool GetSubMessageFlag() {
      return bSubMessageFlag;
    }
  } // end of class
  
  /// <summary>
  /// AnsModifyGameRelation is a header-only reply; its wire form is the identifier (unless nested)
  /// then the header.
  /// </summary>
  public sealed class AnsModifyGameRelation : IMessage {
    public const int nMsgID = 119653450;
    bool bSubMessageFlag;
    public AnsHeader header = new AnsHeader();
        
    public AnsModifyGameRelation() {
      bSubMessageFlag = false;
    }

    public override int GetID() {
     return nMsgID;
    }
    
    public override string GetName() {
      return "AnsModifyGameRelation";
    }
    
    /// <summary>
    /// Only two parts are possible, so the size is either the identifier length plus the header
    /// length, or the header length alone when nested.
    /// </summary>
    public override int GetLength() {
      int nLength = 0;
      if(!bSubMessageFlag) {
        nLength += XDR.Translator.Serializer.GetIntLength(nMsgID);
      }
      nLength += XDR.Translator.Serializer.GetMessageLength(header);
      return nLength;
    }
          
    public override void Save(System.IO.BinaryWriter stream) {
      if(!bSubMessageFlag) {
        stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID)); // MessageID
      }
      XDR.Translator.Serializer.SaveMessage(stream, header);
    }
    
    public override void Load(System.IO.BinaryReader stream) {
      if(!bSubMessageFlag) {
        int nReadMsgID = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
        if(nReadMsgID != nMsgID) {
          throw new XDR.XDRException("AnsModifyGameRelation.Load() - Invalid message identifier");
        }
      }
      // Nothing follows the header in this frame, so the stream ends up right after it.
      XDR.Translator.Serializer.LoadMessage(stream, header);
    }
    
    public override void SetSubMessageFlag(bool bSubMessageFlag) {
      this.bSubMessageFlag = bSubMessageFlag;
    }
    
    public override bool GetSubMessageFlag() {
      return bSubMessageFlag;
    }
  } // end of class
  
  /// <summary>
  /// AnsSendGameMateEvent is a header-only reply with its own identifier.
  /// </summary>
  public sealed class AnsSendGameMateEvent : IMessage {
    public const int nMsgID = 10355498;
    bool bSubMessageFlag;
    public AnsHeader header = new AnsHeader();
        
    public AnsSendGameMateEvent() {
      bSubMessageFlag = false;
    }

    public override int GetID() {
     return nMsgID;
    }
    
    public override string GetName() {
      return "AnsSendGameMateEvent";
    }
    
    public override int GetLength() {
      int nLength = 0;
      if(!bSubMessageFlag) {
        nLength += XDR.Translator.Serializer.GetIntLength(nMsgID);
      }
      nLength += XDR.Translator.Serializer.GetMessageLength(header);
      return nLength;
    }
          
    public override void Save(System.IO.BinaryWriter stream) {
      if(!bSubMessageFlag) {
        stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID)); // MessageID
      }
      XDR.Translator.Serializer.SaveMessage(stream, header);
    }
    
    /// <summary>
    /// Validates the identifier unless nested, then reads the header in place.
    /// </summary>
    public override void Load(System.IO.BinaryReader stream) {
      if(!bSubMessageFlag) {
        int nReadMsgID = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
        if(nReadMsgID != nMsgID) {
          throw new XDR.XDRException("AnsSendGameMateEvent.Load() - Invalid message identifier");
        }
      }
      XDR.Translator.Serializer.LoadMessage(stream, header);
    }
    
    public override void SetSubMessageFlag(bool bSubMessageFlag) {
      this.bSubMessageFlag = bSubMessageFlag;
    }
    
    public override bool GetSubMessageFlag() {
      return bSubMessageFlag;
    }
  } // end of class
  
  /// <summary>
  /// AnsSetGameFollower is a header-only reply framed like the others.
  /// </summary>
  public sealed class AnsSetGameFollower : IMessage {
    public const int nMsgID = 213884698;
    bool bSubMessageFlag;
    public AnsHeader header = new AnsHeader();
        
    public AnsSetGameFollower() {
      bSubMessageFlag = false;
    }

    public override int GetID() {
     return nMsgID;
    }
    
    public override string GetName() {
      return "AnsSetGameFollower";
    }
    
    public override int GetLength() {
      int nLength = 0;
      if(!bSubMessageFlag) {
        nLength += XDR.Translator.Serializer.GetIntLength(nMsgID);
      }
      nLength += XDR.Translator.Serializer.GetMessageLength(header);
      return nLength;
    }
          
    /// <summary>
    /// Writes the identifier only for top-level messages, then the header.
    /// </summary>
    public override void Save(System.IO.BinaryWriter stream) {
      if(!bSubMessageFlag) {
        stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID)); // MessageID
      }
      XDR.Translator.Serializer.SaveMessage(stream, header);
    }
    
    public override void Load(System.IO.BinaryReader stream) {
      if(!bSubMessageFlag) {
        int nReadMsgID = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
        if(nReadMsgID != nMsgID) {
          throw new XDR.XDRException("AnsSetGameFollower.Load() - Invalid message identifier");
        }
      }
      XDR.Translator.Serializer.LoadMessage(stream, header);
    }
    
    public override void SetSubMessageFlag(bool bSubMessageFlag) {
      this.bSubMessageFlag = bSubMessageFlag;
    }
    
    public override bool GetSubMessageFlag() {
      return bSubMessageFlag;
    }
  } // end of class
  
  /// <summary>
  /// AnsSetGameFollowers is a header-only reply; its layout matches the singular
  /// AnsSetGameFollower, and only the identifier differs.
  /// </summary>
  public sealed class AnsSetGameFollowers : IMessage {
    public const int nMsgID = 196382218;
    bool bSubMessageFlag;
    public AnsHeader header = new AnsHeader();
        
    public AnsSetGameFollowers() {
      bSubMessageFlag = false;
    }

    public override int GetID() {
     return nMsgID;
    }
    
    public override string GetName() {
      return "AnsSetGameFollowers";
    }
    
    public override int GetLength() {
      int nLength = 0;
      if(!bSubMessageFlag) {
        nLength += XDR.Translator.Serializer.GetIntLength(nMsgID);
      }
      nLength += XDR.Translator.Serializer.GetMessageLength(header);
      return nLength;
    }
          
    public override void Save(System.IO.BinaryWriter stream) {
      if(!bSubMessageFlag) {
        stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID)); // MessageID
      }
      XDR.Translator.Serializer.SaveMessage(stream, header);
    }
    
    /// <summary>
    /// Because the two follower-set replies share a layout, the identifier check here is what stops
    /// one being read as the other.
    /// </summary>
    public override void Load(System.IO.BinaryReader stream) {
      if(!bSubMessageFlag) {
        int nReadMsgID = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
        if(nReadMsgID != nMsgID) {
          throw new XDR.XDRException("AnsSetGameFollowers.Load() - Invalid message identifier");
        }
      }
      XDR.Translator.Serializer.LoadMessage(stream, header);
    }
    
    public override void SetSubMessageFlag(bool bSubMessageFlag) {
      this.bSubMessageFlag = bSubMessageFlag;
    }
    
    public override bool GetSubMessageFlag() {
      return bSubMessageFlag;
    }
  } // end of class
  
  /// <summary>
  /// AnsDismissGameFollower is a header-only reply.
  /// </summary>
  public sealed class AnsDismissGameFollower : IMessage {
    public const int nMsgID = 184765850;
    bool bSubMessageFlag;
    public AnsHeader header = new AnsHeader();
        
    public AnsDismissGameFollower() {
      bSubMessageFlag = false;
    }

    public override int GetID() {
     return nMsgID;
    }
    
    public override string GetName() {
      return "AnsDismissGameFollower";
    }
    
    public override int GetLength() {
      int nLength = 0;
      if(!bSubMessageFlag) {
        nLength += XDR.Translator.Serializer.GetIntLength(nMsgID);
      }
      nLength += XDR.Translator.Serializer.GetMessageLength(header);
      return nLength;
    }
          
    public override void Save(System.IO.BinaryWriter stream) {
      if(!bSubMessageFlag) {
        stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID)); // MessageID
      }
      XDR.Translator.Serializer.SaveMessage(stream, header);
    }
    
    public override void Load(System.IO.BinaryReader stream) {
      if(!bSubMessageFlag) {
        // Read and compared before the header; a mismatch throws XDRException.
        int nReadMsgID = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
        if(nReadMsgID != nMsgID) {
          throw new XDR.XDRException("AnsDismissGameFollower.Load() - Invalid message identifier");
        }
      }
      XDR.Translator.Serializer.LoadMessage(stream, header);
    }
    
    public override void SetSubMessageFlag(bool bSubMessageFlag) {
      this.bSubMessageFlag = bSubMessageFlag;
    }
    
    public override bool GetSubMessageFlag() {
      return bSubMessageFlag;
    }
  } // end of class
  
  /// <summary>
  /// AnsDismissGameFollowers is a header-only reply; only the identifier tells it apart from
  /// AnsDismissGameFollower.
  /// </summary>
  public sealed class AnsDismissGameFollowers : IMessage {
    public const int nMsgID = 204718474;
    bool bSubMessageFlag;
    public AnsHeader header = new AnsHeader();
        
    public AnsDismissGameFollowers() {
      bSubMessageFlag = false;
    }

    public override int GetID() {
     return nMsgID;
    }
    
    public override string GetName() {
      return "AnsDismissGameFollowers";
    }
    
    public override int GetLength() {
      int nLength = 0;
      if(!bSubMessageFlag) {
        nLength += XDR.Translator.Serializer.GetIntLength(nMsgID);
      }
      nLength += XDR.Translator.Serializer.GetMessageLength(header);
      return nLength;
    }
          
    /// <summary>
    /// Same framing as the other header-only replies: optional identifier, then header.
    /// </summary>
    public override void Save(System.IO.BinaryWriter stream) {
      if(!bSubMessageFlag) {
        stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID)); // MessageID
      }
      XDR.Translator.Serializer.SaveMessage(stream, header);
    }
    
    public override void Load(System.IO.BinaryReader stream) {
      if(!bSubMessageFlag) {
        int nReadMsgID = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
        if(nReadMsgID != nMsgID) {
          throw new XDR.XDRException("AnsDismissGameFollowers.Load() - Invalid message identifier");
        }
      }
      XDR.Translator.Serializer.LoadMessage(stream, header);
    }
    
    public override void SetSubMessageFlag(bool bSubMessageFlag) {
      this.bSubMessageFlag = bSubMessageFlag;
    }
    
    public override bool GetSubMessageFlag() {
      return bSubMessageFlag;
    }
  } // end of class
  
  /// <summary>
  /// AnsGetGameFollowersCount is a header followed by one int count, the same layout as
  /// AnsGetGameMateCount with a different identifier.
  /// </summary>
  public sealed class AnsGetGameFollowersCount : IMessage {
    public const int nMsgID = 256816522;
    bool bSubMessageFlag;
    public AnsHeader header = new AnsHeader();
    public int count;
        
    public AnsGetGameFollowersCount() {
      bSubMessageFlag = false;
    }

    public override int GetID() {
     return nMsgID;
    }
    
    public override string GetName() {
      return "AnsGetGameFollowersCount";
    }
    
    public override int GetLength() {
      int nLength = 0;
      if(!bSubMessageFlag) {
        nLength += XDR.Translator.Serializer.GetIntLength(nMsgID);
      }
      nLength += XDR.Translator.Serializer.GetMessageLength(header);
      // Added after the header length, matching the order of Save and Load.
      nLength += XDR.Translator.Serializer.GetIntLength(count);
      return nLength;
    }
          
    public override void Save(System.IO.BinaryWriter stream) {
      if(!bSubMessageFlag) {
        stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID)); // MessageID
      }
      XDR.Translator.Serializer.SaveMessage(stream, header);
      XDR.Translator.Serializer.SaveInt(stream, count);
    }
    
    public override void Load(System.IO.BinaryReader stream) {
      if(!bSubMessageFlag) {
        int nReadMsgID = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
        if(nReadMsgID != nMsgID) {
          throw new XDR.XDRException("AnsGetGameFollowersCount.Load() - Invalid message identifier");
        }
      }
      XDR.Translator.Serializer.LoadMessage(stream, header);
      // Read after the header, mirroring Save.
      count = XDR.Translator.Serializer.LoadInt(stream);
    }
    
    public override void SetSubMessageFlag(bool bSubMessageFlag) {
      this.bSubMessageFlag = bSubMessageFlag;
    }
    
    public override bool GetSubMessageFlag() {
      return bSubMessageFlag;
    }
  } // end of class
  
  /// <summary>
  /// AnsGetGameFollowers is a header plus a counted list of GameMateRelation entries, laid out like
  /// AnsGetGameMates.
  /// </summary>
  public sealed class AnsGetGameFollowers : IMessage {
    public const int nMsgID = 178488762;
    bool bSubMessageFlag;
    public AnsHeader header = new AnsHeader();
    public List<GameMateRelation> gameMateRelationList = new List<GameMateRelation>();
        
    public AnsGetGameFollowers() {
      bSubMessageFlag = false;
    }

    public override int GetID() {
     return nMsgID;
    }
    
    public override string GetName() {
      return "AnsGetGameFollowers";
    }
    
    public override int GetLength() {
      int nLength = 0;
      if(!bSubMessageFlag) {
        nLength += XDR.Translator.Serializer.GetIntLength(nMsgID);
      }
      nLength += XDR.Translator.Serializer.GetMessageLength(header);
      // The 4-byte count prefix that Save writes directly.
      nLength += 4;
      foreach(IMessage iMsg in gameMateRelationList) {
        nLength += XDR.Translator.Serializer.GetMessageLength(iMsg);
      }
      return nLength;
    }
          
    public override void Save(System.IO.BinaryWriter stream) {
      if(!bSubMessageFlag) {
        stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID)); // MessageID
      }
      XDR.Translator.Serializer.SaveMessage(stream, header);
      // The count goes before the entries so Load can size its loop.
      stream.Write(System.Net.IPAddress.HostToNetworkOrder(gameMateRelationList.Count));
      foreach(IMessage iMsg in gameMateRelationList) {
        XDR.Translator.Serializer.SaveMessage(stream, iMsg);
      }
    }
    
    public override void Load(System.IO.BinaryReader stream) {
      if(!bSubMessageFlag) {
        int nReadMsgID = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
        if(nReadMsgID != nMsgID) {
          throw new XDR.XDRException("AnsGetGameFollowers.Load() - Invalid message identifier");
        }
      }
      XDR.Translator.Serializer.LoadMessage(stream, header);
      // Cleared so the list reflects only this frame.
      gameMateRelationList.Clear();
      int gameMateRelationList_size = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
      for(int i = 0; i < gameMateRelationList_size; i++) {
        // A new GameMateRelation per element, filled from the stream and appended in order.
        GameMateRelation _GameMateRelation = new GameMateRelation();
        XDR.Translator.Serializer.LoadMessage(stream, _GameMateRelation);
        gameMateRelationList.Add(_GameMateRelation);
      }
    }
    
    public override void SetSubMessageFlag(bool bSubMessageFlag) {
      this.bSubMessageFlag = bSubMessageFlag;
    }
    
    public override bool GetSubMessageFlag() {
      return bSubMessageFlag;
    }
  } // end of class

} // end of namespace
