/*
 * Defines request messages in the norveto namespace. Each is a sealed IMessage that turns its
 * public fields into bytes and back. A sender fills the public fields, can ask GetLength for the
 * byte count, and calls Save. The receiver calls Load on a new or reused instance to read the same
 * layout back. A standalone message starts with its own 32-bit ID converted with
 * IPAddress.HostToNetworkOrder. A ReqHeader follows through Serializer.SaveMessage, then the
 * message's fields in a fixed order that GetLength, Save and Load all share. List fields go out as
 * a four-byte count followed by each element.
 */
using System;
using System.IO;
using System.Net;
using System.Collections.Generic;
using XDR;
using XDR.Translator;
namespace norveto
{
  ///CS로 게임 고유 번호 파라미터 넘어옴
  public sealed class ReqGetReleasedGameClient3ByGameNo : IMessage
  {
    /// <summary>
    /// Message identifier written as the first 32-bit value of a standalone message. Load compares
    /// the incoming value with this constant, so changing it on one side only makes every Load of
    /// this type on the other side throw.
    /// </summary>
    public const int nMsgID = 34469962;
    /// <summary>
    /// When true, the ID is left out of GetLength, Save and Load. The writer and reader must use
    /// the same setting, or every later field is read shifted by the four ID bytes that
    /// BinaryWriter.Write(int) produces.
    /// </summary>
    private bool bSubMessageFlag;
    public ReqGetReleasedGameClient3ByGameNo()
    {
      // New instances start as standalone messages that carry their ID.
      bSubMessageFlag = false;
    }
    public override int GetID()
    {
      return ReqGetReleasedGameClient3ByGameNo.nMsgID;
    }
    public override string GetName()
    {
      return "ReqGetReleasedGameClient3ByGameNo";
    }
    /// <summary>
    /// Created with the instance so GetLength and Save work on a new request. Load passes this same
    /// object to Serializer.LoadMessage rather than assigning a new one, so the field must also be
    /// non-null before Load.
    /// </summary>
    public ReqHeader header = new ReqHeader();
    public int gameNo;
    /// <summary>
    /// Adds up what Save writes, one term per Save step: the ID only when standalone, then the
    /// header, then gameNo. A new field must be added here, in Save and in Load at the same
    /// position.
    /// </summary>
    public override int GetLength()
    {
      int nLength = 0;
      if (bSubMessageFlag == false)
      {
        nLength += Serializer.GetIntLength(ReqGetReleasedGameClient3ByGameNo.nMsgID);
      }
      nLength += Serializer.GetMessageLength(header);
      nLength += Serializer.GetIntLength(gameNo);
      return nLength;
    }
    public override void Save(BinaryWriter stream)
    {
      if (bSubMessageFlag == false)
      {
        // HostToNetworkOrder followed by BinaryWriter's little-endian write puts the ID on the
        // wire big-endian when the host is little-endian. Load undoes this with the matching
        // NetworkToHostOrder.
        stream.Write(IPAddress.HostToNetworkOrder(ReqGetReleasedGameClient3ByGameNo.nMsgID));
      }
      Serializer.SaveMessage(stream, header);
      Serializer.SaveInt(stream, gameNo);
    }
    public override void Load(BinaryReader stream)
    {
      if (bSubMessageFlag == false)
      {
        // The ID is read and checked before anything else.
        int nMsgId = IPAddress.NetworkToHostOrder(stream.ReadInt32());
        if (nMsgId != ReqGetReleasedGameClient3ByGameNo.nMsgID)
        {
          // A mismatch throws before the header is read, so header and gameNo keep the values they
          // had before this call.
          throw new XDRException("ReqGetReleasedGameClient3ByGameNo.Load() - Invalid message identifier");
        }
      }
      // The header is read before gameNo because Save wrote it first. The format has no field
      // tags, so position alone identifies each value.
      Serializer.LoadMessage(stream, header);
      gameNo = Serializer.LoadInt(stream);
    }
    /// <summary>
    /// A caller that embeds this message sets the flag before GetLength, Save or Load, so all three
    /// agree on whether the ID is present.
    /// </summary>
    public override void SetSubMessageFlag(bool bSubMessageFlag)
    {
      this.bSubMessageFlag = bSubMessageFlag;
    }
    public override bool GetSubMessageFlag()
    {
      return (bSubMessageFlag);
    }
  }
  /// <summary>
  /// Carries an OS number, a market code string and a paging window of offset and count, in that
  /// order after the header.
  /// </summary>
  public sealed class ReqGetSvcGameClient2List : IMessage
  {
    public const int nMsgID = 107035706;
    private bool bSubMessageFlag;
    public ReqGetSvcGameClient2List()
    {
      bSubMessageFlag = false;
    }
    public override int GetID()
    {
      return ReqGetSvcGameClient2List.nMsgID;
    }
    public override string GetName()
    {
      return "ReqGetSvcGameClient2List";
    }
    public ReqHeader header = new ReqHeader();
    public int osNo;
    /// <summary>
    /// GetLength, Save and Load all pass the same "utf-8" encoding name to Serializer for this
    /// string. Changing it in only one place would make the counted size, written bytes or decoded
    /// text disagree.
    /// </summary>
    public string marketCode;
    public int offset;
    public int count;
    /// <summary>
    /// Sums six parts in Save's order: the ID when standalone, the header, osNo, marketCode, offset
    /// and count.
    /// </summary>
    public override int GetLength()
    {
      int nLength = 0;
      if (bSubMessageFlag == false)
      {
        nLength += Serializer.GetIntLength(ReqGetSvcGameClient2List.nMsgID);
      }
      nLength += Serializer.GetMessageLength(header);
      nLength += Serializer.GetIntLength(osNo);
      nLength += Serializer.GetStringLength(marketCode, "utf-8");
      nLength += Serializer.GetIntLength(offset);
      nLength += Serializer.GetIntLength(count);
      return nLength;
    }
    public override void Save(BinaryWriter stream)
    {
      if (bSubMessageFlag == false)
      {
        stream.Write(IPAddress.HostToNetworkOrder(ReqGetSvcGameClient2List.nMsgID));
      }
      Serializer.SaveMessage(stream, header);
      Serializer.SaveInt(stream, osNo);
      // The string sits between osNo and offset, so its encoded length decides where offset starts
      // in the stream.
      Serializer.SaveString(stream, marketCode, "utf-8");
      Serializer.SaveInt(stream, offset);
      Serializer.SaveInt(stream, count);
    }
    public override void Load(BinaryReader stream)
    {
      if (bSubMessageFlag == false)
      {
        int nMsgId = IPAddress.NetworkToHostOrder(stream.ReadInt32());
        if (nMsgId != ReqGetSvcGameClient2List.nMsgID)
        {
          throw new XDRException("ReqGetSvcGameClient2List.Load() - Invalid message identifier");
        }
      }
      Serializer.LoadMessage(stream, header);
      osNo = Serializer.LoadInt(stream);
      // Fields come back in write order. If offset and count were swapped here, paging would
      // silently change, because both are untagged ints.
      marketCode = Serializer.LoadString(stream, "utf-8");
      offset = Serializer.LoadInt(stream);
      count = Serializer.LoadInt(stream);
    }
    public override void SetSubMessageFlag(bool bSubMessageFlag)
    {
      this.bSubMessageFlag = bSubMessageFlag;
    }
    public override bool GetSubMessageFlag()
    {
      return (bSubMessageFlag);
    }
  }
  ///파라미터의 값을 읽어 GameInfoEntity를 가져온다.
  ////목적은 URL에서 게임 정보 조회
  ///CS로 offset, count넘어감 offset은 게임번호의 시작부분, count는 현재 기준 우로 몇 개를 가져올것인가          
  public sealed class ReqGetGameInfoList : IMessage
  {
    public const int nMsgID = 207163114;
    private bool bSubMessageFlag;
    public ReqGetGameInfoList()
    {
      bSubMessageFlag = false;
    }
    public override int GetID()
    {
      return ReqGetGameInfoList.nMsgID;
    }
    public override string GetName()
    {
      return "ReqGetGameInfoList";
    }
    public ReqHeader header = new ReqHeader();
    /// <summary>
    /// The starting game number and the count are written as given, with no range check here, so
    /// zero or negative values go out unchanged.
    /// </summary>
    public int gameNoOffset;
    public int count;
    /// <summary>
    /// Standalone size is the ID term, plus the header, plus two int terms. With the sub-message
    /// flag set, the ID term drops out.
    /// </summary>
    public override int GetLength()
    {
      int nLength = 0;
      if (bSubMessageFlag == false)
      {
        nLength += Serializer.GetIntLength(ReqGetGameInfoList.nMsgID);
      }
      nLength += Serializer.GetMessageLength(header);
      nLength += Serializer.GetIntLength(gameNoOffset);
      nLength += Serializer.GetIntLength(count);
      return nLength;
    }
    public override void Save(BinaryWriter stream)
    {
      if (bSubMessageFlag == false)
      {
        stream.Write(IPAddress.HostToNetworkOrder(ReqGetGameInfoList.nMsgID));
      }
      Serializer.SaveMessage(stream, header);
      // gameNoOffset is written before count, and Load reads them back in that order.
      Serializer.SaveInt(stream, gameNoOffset);
      Serializer.SaveInt(stream, count);
    }
    public override void Load(BinaryReader stream)
    {
      if (bSubMessageFlag == false)
      {
        int nMsgId = IPAddress.NetworkToHostOrder(stream.ReadInt32());
        if (nMsgId != ReqGetGameInfoList.nMsgID)
        {
          throw new XDRException("ReqGetGameInfoList.Load() - Invalid message identifier");
        }
      }
      Serializer.LoadMessage(stream, header);
      // Read immediately after the header, matching Save.
      gameNoOffset = Serializer.LoadInt(stream);
      count = Serializer.LoadInt(stream);
    }
    public override void SetSubMessageFlag(bool bSubMessageFlag)
    {
      this.bSubMessageFlag = bSubMessageFlag;
    }
    public override bool GetSubMessageFlag()
    {
      return (bSubMessageFlag);
    }
  }
  ///파라미터의 값을 사용해 DB에서 GameInfoEntity를 가져온다.
  ////목적은 I-O-S_GameInfo를 조회
  ///CS로 gameNo에 배열보냄 그 번호들의 정보가 필요하다.          
  public sealed class ReqGetGameInfoListByGameNo : IMessage
  {
    public const int nMsgID = 187717370;
    private bool bSubMessageFlag;
    public ReqGetGameInfoListByGameNo()
    {
      bSubMessageFlag = false;
    }
    public override int GetID()
    {
      return ReqGetGameInfoListByGameNo.nMsgID;
    }
    public override string GetName()
    {
      return "ReqGetGameInfoListByGameNo";
    }
    public ReqHeader header = new ReqHeader();
    /// <summary>
    /// Initialised so a new request saves as an empty list with a count of zero and needs no setup.
    /// </summary>
    public List< int > gameNoList = new List< int >();
    /// <summary>
    /// Standalone size is the ID term, the header, the four-byte count prefix and one GetIntLength
    /// term per element. Three game numbers give the ID term plus header plus 4 plus three int
    /// terms.
    /// </summary>
    public override int GetLength()
    {
      int nLength = 0;
      if (bSubMessageFlag == false)
      {
        nLength += Serializer.GetIntLength(ReqGetGameInfoListByGameNo.nMsgID);
      }
      nLength += Serializer.GetMessageLength(header);
      // The literal 4 counts the element count that Save writes with BinaryWriter.Write(int),
      // which is always four bytes regardless of the list's size.
      nLength += 4;
      foreach(int gameNo in gameNoList)
      {
        nLength += Serializer.GetIntLength(gameNo);
      }
      return nLength;
    }
    public override void Save(BinaryWriter stream)
    {
      if (bSubMessageFlag == false)
      {
        stream.Write(IPAddress.HostToNetworkOrder(ReqGetGameInfoListByGameNo.nMsgID));
      }
      Serializer.SaveMessage(stream, header);
      // The count goes out raw through BinaryWriter after byte-order conversion, not through
      // Serializer.SaveInt. Load reads it the same way, and the two sides must keep this pairing.
      stream.Write(IPAddress.HostToNetworkOrder(gameNoList.Count));
      // Elements are written in list order, and Load appends them in that order, so order and
      // duplicates survive the round trip.
      foreach(int gameNo in gameNoList)
      {
        Serializer.SaveInt(stream, gameNo);
      }
    }
    public override void Load(BinaryReader stream)
    {
      if (bSubMessageFlag == false)
      {
        int nMsgId = IPAddress.NetworkToHostOrder(stream.ReadInt32());
        if (nMsgId != ReqGetGameInfoListByGameNo.nMsgID)
        {
          throw new XDRException("ReqGetGameInfoListByGameNo.Load() - Invalid message identifier");
        }
      }
      Serializer.LoadMessage(stream, header);
      // Clearing first makes Load replace the contents. Without it, loading into a reused instance
      // would append the new numbers after the old ones.
      gameNoList.Clear();
      // A count of zero or less makes the loop below run no times, leaving the list empty.
      int gameNoListLength0 = IPAddress.NetworkToHostOrder(stream.ReadInt32());
      for (int gameNoListIndex0 = 0; gameNoListIndex0 < gameNoListLength0; gameNoListIndex0++)
      {
        int gameNoListValue0;
        // Each element is added right after it is read. If a read throws partway, the list keeps
        // the elements already read.
        gameNoListValue0 = Serializer.LoadInt(stream);
        gameNoList.Add(gameNoListValue0);
      }
    }
    public override void SetSubMessageFlag(bool bSubMessageFlag)
    {
      this.bSubMessageFlag = bSubMessageFlag;
    }
    public override bool GetSubMessageFlag()
    {
      return (bSubMessageFlag);
    }
  }
  ///파라미터의 gameNo를 사용해 GameInfoEntity의 notifyAddress를 가져온다.
  ////목적은 만일 게임이 다운로드가 안된 상황에서 누군가가 게임에 접속할 경우 URL을 알려주기 위함
  ///CS로 gameNo에 배열보냄
  public sealed class ReqGetGameNotifyAddress : IMessage
  {
    public const int nMsgID = 101672986;
    private bool bSubMessageFlag;
    public ReqGetGameNotifyAddress()
    {
      bSubMessageFlag = false;
    }
    public override int GetID()
    {
      return ReqGetGameNotifyAddress.nMsgID;
    }
    public override string GetName()
    {
      return "ReqGetGameNotifyAddress";
    }
    public ReqHeader header = new ReqHeader();
    /// <summary>
    /// Same wire layout as ReqGetGameInfoListByGameNo: header, four-byte count, then game numbers.
    /// Only nMsgID tells the two apart, and with the sub-message flag set nothing on the wire does.
    /// </summary>
    public List< int > gameNoList = new List< int >();
    public override int GetLength()
    {
      int nLength = 0;
      if (bSubMessageFlag == false)
      {
        nLength += Serializer.GetIntLength(ReqGetGameNotifyAddress.nMsgID);
      }
      nLength += Serializer.GetMessageLength(header);
      // Four bytes for the count that Save writes with BinaryWriter.Write(int), before the
      // per-element terms.
      nLength += 4;
      foreach(int gameNo in gameNoList)
      {
        nLength += Serializer.GetIntLength(gameNo);
      }
      return nLength;
    }
    public override void Save(BinaryWriter stream)
    {
      if (bSubMessageFlag == false)
      {
        stream.Write(IPAddress.HostToNetworkOrder(ReqGetGameNotifyAddress.nMsgID));
      }
      Serializer.SaveMessage(stream, header);
      // The count is written before any element so Load knows how many ints to read.
      stream.Write(IPAddress.HostToNetworkOrder(gameNoList.Count));
      foreach(int gameNo in gameNoList)
      {
        Serializer.SaveInt(stream, gameNo);
      }
    }
    public override void Load(BinaryReader stream)
    {
      if (bSubMessageFlag == false)
      {
        int nMsgId = IPAddress.NetworkToHostOrder(stream.ReadInt32());
        if (nMsgId != ReqGetGameNotifyAddress.nMsgID)
        {
          throw new XDRException("ReqGetGameNotifyAddress.Load() - Invalid message identifier");
        }
      }
      Serializer.LoadMessage(stream, header);
      // Resets the list so a reused instance holds only the numbers from this stream.
      gameNoList.Clear();
      // The count is converted back from network order before use. A count of zero or less yields
      // an empty list.
      int gameNoListLength0 = IPAddress.NetworkToHostOrder(stream.ReadInt32());
      for (int gameNoListIndex0 = 0; gameNoListIndex0 < gameNoListLength0; gameNoListIndex0++)
      {
        int gameNoListValue0;
        gameNoListValue0 = Serializer.LoadInt(stream);
        gameNoList.Add(gameNoListValue0);
      }
    }
    public override void SetSubMessageFlag(bool bSubMessageFlag)
    {
      this.bSubMessageFlag = bSubMessageFlag;
    }
    public override bool GetSubMessageFlag()
    {
      return (bSubMessageFlag);
    }
  }
  ///각 기기마다 요구되는 응용소프트웨어의 버전 정보를 조회한다.
  ////응용소프트웨어는 게임과는 궤를 달리하는 dll로 쓰이거나 2차 응용 소프트웨어일 수 있다. 이의 필요성은 사업적으로 필요한 경우 다른 모듈들을 추가할 수 있는 여지를 주기 위함으로 출발한다. 즉 외부 API와 연동하여 구현한다.
  ///확장에 대한 필요는 어플리케이션 소프트웨어를 관리하기 위한 ApplicationSoftwareNo,
  ///그리고 어플리케이션의 구성요소인 VersionCheckTargetNo 2개와의 조합으로 한개의 버전 번호를 확정짓는게 생명이다.
  ////CS로 gameNo, osNo 넘어오는 거
  ///Offset 과 Count는 시작포지션과 카운트
  public sealed class ReqGetGameClientVersion : IMessage
  {
    public const int nMsgID = 244100634;
    private bool bSubMessageFlag;
    public ReqGetGameClientVersion()
    {
      bSubMessageFlag = false;
    }
    public override int GetID()
    {
      return ReqGetGameClientVersion.nMsgID;
    }
    public override string GetName()
    {
      return "ReqGetGameClientVersion";
    }
    /// <summary>
    /// Four ints follow the header in this order: gameNo, osNo, offset, count. Save and Load keep
    /// that order.
    /// </summary>
    public ReqHeader header = new ReqHeader();
    public int gameNo;
    public int osNo;
    public int offset;
    public int count;
    /// <summary>
    /// Standalone size is the ID term, plus the header, plus four int terms. Adding a field such as
    /// a version number means a fifth term here and matching steps in Save and Load.
    /// </summary>
    public override int GetLength()
    {
      int nLength = 0;
      if (bSubMessageFlag == false)
      {
        nLength += Serializer.GetIntLength(ReqGetGameClientVersion.nMsgID);
      }
      nLength += Serializer.GetMessageLength(header);
      nLength += Serializer.GetIntLength(gameNo);
      nLength += Serializer.GetIntLength(osNo);
      nLength += Serializer.GetIntLength(offset);
      nLength += Serializer.GetIntLength(count);
      return nLength;
    }
    public override void Save(BinaryWriter stream)
    {
      if (bSubMessageFlag == false)
      {
        stream.Write(IPAddress.HostToNetworkOrder(ReqGetGameClientVersion.nMsgID));
      }
      // The header must be written before the ints, because Load reads it first.
      Serializer.SaveMessage(stream, header);
      Serializer.SaveInt(stream, gameNo);
      Serializer.SaveInt(stream, osNo);
      Serializer.SaveInt(stream, offset);
      Serializer.SaveInt(stream, count);
    }
    public override void Load(BinaryReader stream)
    {
      if (bSubMessageFlag == false)
      {
        int nMsgId = IPAddress.NetworkToHostOrder(stream.ReadInt32());
        if (nMsgId != ReqGetGameClientVersion.nMsgID)
        {
          throw new XDRException("ReqGetGameClientVersion.Load() - Invalid message identifier");
        }
      }
      Serializer.LoadMessage(stream, header);
      // Values are assigned in write order. Since all four are untagged ints, reordering any of
      // these lines would swap values without an error.
      gameNo = Serializer.LoadInt(stream);
      osNo = Serializer.LoadInt(stream);
      offset = Serializer.LoadInt(stream);
      count = Serializer.LoadInt(stream);
    }
    public override void SetSubMessageFlag(bool bSubMessageFlag)
    {
      this.bSubMessageFlag = bSubMessageFlag;
    }
    public override bool GetSubMessageFlag()
    {
      return (bSubMessageFlag);
    }
  }
  ///IpcCode 어디 제휴사인지 식별하는 값
  ///ipcChannelId 어디 부서인지 식별하는 값
  ///I-S-S_GAMEINFO 의 fieldDivision 에 채널 아아디를 넣고 그 항목들을 게임번호 리스트로 가져오도록한다.
  public sealed class ReqGetGameNoListByIdpChannelId : IMessage
  {
    public const int nMsgID = 77059914;
    private bool bSubMessageFlag;
    public ReqGetGameNoListByIdpChannelId()
    {
      bSubMessageFlag = false;
    }
    public override int GetID()
    {
      return ReqGetGameNoListByIdpChannelId.nMsgID;
    }
    public override string GetName()
    {
      return "ReqGetGameNoListByIdpChannelId";
    }
    public ReqHeader header = new ReqHeader();
    /// <summary>
    /// Two UTF-8 strings follow the header, idpCode first. Swapping them in Save or Load would
    /// exchange the values without any error, since both are strings.
    /// </summary>
    public string idpCode;
    public string idpChannelId;
    /// <summary>
    /// Standalone size is the ID term, plus the header, plus the Serializer-computed size of each
    /// string under the "utf-8" encoding name.
    /// </summary>
    public override int GetLength()
    {
      int nLength = 0;
      if (bSubMessageFlag == false)
      {
        nLength += Serializer.GetIntLength(ReqGetGameNoListByIdpChannelId.nMsgID);
      }
      nLength += Serializer.GetMessageLength(header);
      nLength += Serializer.GetStringLength(idpCode, "utf-8");
      nLength += Serializer.GetStringLength(idpChannelId, "utf-8");
      return nLength;
    }
    public override void Save(BinaryWriter stream)
    {
      if (bSubMessageFlag == false)
      {
        stream.Write(IPAddress.HostToNetworkOrder(ReqGetGameNoListByIdpChannelId.nMsgID));
      }
      Serializer.SaveMessage(stream, header);
      // The encoding name here must match the one in GetLength and Load.
      Serializer.SaveString(stream, idpCode, "utf-8");
      Serializer.SaveString(stream, idpChannelId, "utf-8");
    }
    public override void Load(BinaryReader stream)
    {
      if (bSubMessageFlag == false)
      {
        int nMsgId = IPAddress.NetworkToHostOrder(stream.ReadInt32());
        if (nMsgId != ReqGetGameNoListByIdpChannelId.nMsgID)
        {
          throw new XDRException("ReqGetGameNoListByIdpChannelId.Load() - Invalid message identifier");
        }
      }
      Serializer.LoadMessage(stream, header);
      // Read in the order Save wrote: idpCode, then idpChannelId.
      idpCode = Serializer.LoadString(stream, "utf-8");
      idpChannelId = Serializer.LoadString(stream, "utf-8");
    }
    public override void SetSubMessageFlag(bool bSubMessageFlag)
    {
      this.bSubMessageFlag = bSubMessageFlag;
    }
    public override bool GetSubMessageFlag()
    {
      return (bSubMessageFlag);
    }
  }
  ///파라미터의 값을 읽어 AchieveEntity를 가져온다.
  ////목적은 회원(일만)의 업적 상세 정보 조회
  public sealed class ReqGetAchieveItemList : IMessage
  {
    public const int nMsgID = 25571162;
    private bool bSubMessageFlag;
    public ReqGetAchieveItemList()
    {
      bSubMessageFlag = false;
    }
    public override int GetID()
    {
      return ReqGetAchieveItemList.nMsgID;
    }
    public override string GetName()
    {
      return "ReqGetAchieveItemList";
    }
    public ReqHeader header = new ReqHeader();
    /// <summary>
    /// A 64-bit long written through SaveLong and counted with GetLongLength. Changing its type
    /// means changing all three calls together.
    /// </summary>
    public long memberNo;
    public int gameNo;
    /// <summary>
    /// Standalone size is the ID term, plus the header, one long term and one int term.
    /// </summary>
    public override int GetLength()
    {
      int nLength = 0;
      if (bSubMessageFlag == false)
      {
        nLength += Serializer.GetIntLength(ReqGetAchieveItemList.nMsgID);
      }
      nLength += Serializer.GetMessageLength(header);
      nLength += Serializer.GetLongLength(memberNo);
      nLength += Serializer.GetIntLength(gameNo);
      return nLength;
    }
    public override void Save(BinaryWriter stream)
    {
      if (bSubMessageFlag == false)
      {
        stream.Write(IPAddress.HostToNetworkOrder(ReqGetAchieveItemList.nMsgID));
      }
      Serializer.SaveMessage(stream, header);
      // memberNo comes before gameNo on the wire.
      Serializer.SaveLong(stream, memberNo);
      Serializer.SaveInt(stream, gameNo);
    }
    public override void Load(BinaryReader stream)
    {
      if (bSubMessageFlag == false)
      {
        int nMsgId = IPAddress.NetworkToHostOrder(stream.ReadInt32());
        if (nMsgId != ReqGetAchieveItemList.nMsgID)
        {
          throw new XDRException("ReqGetAchieveItemList.Load() - Invalid message identifier");
        }
      }
      Serializer.LoadMessage(stream, header);
      // The long is read first because Save wrote it first. Reading the int first would misalign
      // both values.
      memberNo = Serializer.LoadLong(stream);
      gameNo = Serializer.LoadInt(stream);
    }
    public override void SetSubMessageFlag(bool bSubMessageFlag)
    {
      this.bSubMessageFlag = bSubMessageFlag;
    }
    public override bool GetSubMessageFlag()
    {
      return (bSubMessageFlag);
    }
  }
  /// <summary>
  /// Carries a member number, a game number and one achievement ID string, in that order after the
  /// header.
  /// </summary>
  public sealed class ReqSetAchieved : IMessage
  {
    public const int nMsgID = 114225898;
    private bool bSubMessageFlag;
    public ReqSetAchieved()
    {
      bSubMessageFlag = false;
    }
    public override int GetID()
    {
      return ReqSetAchieved.nMsgID;
    }
    public override string GetName()
    {
      return "ReqSetAchieved";
    }
    public ReqHeader header = new ReqHeader();
    public long memberNo;
    public int gameNo;
    /// <summary>
    /// Written as UTF-8 after the two numbers, so its encoded length does not shift the position of
    /// memberNo or gameNo.
    /// </summary>
    public string achieveId;
    /// <summary>
    /// Standalone size is the ID term, plus the header, a long, an int and the string's "utf-8"
    /// size.
    /// </summary>
    public override int GetLength()
    {
      int nLength = 0;
      if (bSubMessageFlag == false)
      {
        nLength += Serializer.GetIntLength(ReqSetAchieved.nMsgID);
      }
      nLength += Serializer.GetMessageLength(header);
      nLength += Serializer.GetLongLength(memberNo);
      nLength += Serializer.GetIntLength(gameNo);
      nLength += Serializer.GetStringLength(achieveId, "utf-8");
      return nLength;
    }
    public override void Save(BinaryWriter stream)
    {
      if (bSubMessageFlag == false)
      {
        stream.Write(IPAddress.HostToNetworkOrder(ReqSetAchieved.nMsgID));
      }
      Serializer.SaveMessage(stream, header);
      Serializer.SaveLong(stream, memberNo);
      Serializer.SaveInt(stream, gameNo);
      Serializer.SaveString(stream, achieveId, "utf-8");
    }
    public override void Load(BinaryReader stream)
    {
      if (bSubMessageFlag == false)
      {
        int nMsgId = IPAddress.NetworkToHostOrder(stream.ReadInt32());
        if (nMsgId != ReqSetAchieved.nMsgID)
        {
          throw new XDRException("ReqSetAchieved.Load() - Invalid message identifier");
        }
      }
      Serializer.LoadMessage(stream, header);
      memberNo = Serializer.LoadLong(stream);
      gameNo = Serializer.LoadInt(stream);
      // Read last, matching its place in Save.
      achieveId = Serializer.LoadString(stream, "utf-8");
    }
    public override void SetSubMessageFlag(bool bSubMessageFlag)
    {
      this.bSubMessageFlag = bSubMessageFlag;
    }
    public override bool GetSubMessageFlag()
    {
      return (bSubMessageFlag);
    }
  }
  ///파라미터의 값을 읽어 AchieveEntity를 가져온다.
  ////목적은 회원의 업적 통계 정보 조회
  ///CS로 업적 TotalEntity 넘어옴
  public sealed class ReqGetAchieveTotal : IMessage
  {
    public const int nMsgID = 73716778;
    private bool bSubMessageFlag;
    public ReqGetAchieveTotal()
    {
      bSubMessageFlag = false;
    }
    public override int GetID()
    {
      return ReqGetAchieveTotal.nMsgID;
    }
    public override string GetName()
    {
      return "ReqGetAchieveTotal";
    }
    public ReqHeader header = new ReqHeader();
    /// <summary>
    /// Same field layout as ReqGetAchieveItemList: a long then an int after the header. On a
    /// standalone message, only the ID distinguishes them.
    /// </summary>
    public long memberNo;
    public int gameNo;
    /// <summary>
    /// Standalone size is the ID term, plus the header, one long term and one int term.
    /// </summary>
    public override int GetLength()
    {
      int nLength = 0;
      if (bSubMessageFlag == false)
      {
        nLength += Serializer.GetIntLength(ReqGetAchieveTotal.nMsgID);
      }
      nLength += Serializer.GetMessageLength(header);
      nLength += Serializer.GetLongLength(memberNo);
      nLength += Serializer.GetIntLength(gameNo);
      return nLength;
    }
    public override void Save(BinaryWriter stream)
    {
      if (bSubMessageFlag == false)
      {
        stream.Write(IPAddress.HostToNetworkOrder(ReqGetAchieveTotal.nMsgID));
      }
      Serializer.SaveMessage(stream, header);
      Serializer.SaveLong(stream, memberNo);
      Serializer.SaveInt(stream, gameNo);
    }
    public override void Load(BinaryReader stream)
    {
      if (bSubMessageFlag == false)
      {
        int nMsgId = IPAddress.NetworkToHostOrder(stream.ReadInt32());
        if (nMsgId != ReqGetAchieveTotal.nMsgID)
        {
          throw new XDRException("ReqGetAchieveTotal.Load() - Invalid message identifier");
        }
      }
      Serializer.LoadMessage(stream, header);
      // The long is read before the int, mirroring Save.
      memberNo = Serializer.LoadLong(stream);
      gameNo = Serializer.LoadInt(stream);
    }
    public override void SetSubMessageFlag(bool bSubMessageFlag)
    {
      this.bSubMessageFlag = bSubMessageFlag;
    }
    public override bool GetSubMessageFlag()
    {
      return (bSubMessageFlag);
    }
  }
  ///해당 회원이 플레이한 모든 게임에 대한 업적 통계 정보 조회
  ///CS로 회원 번호 넘어오고 게임번호에 대해서는 알필요 없음
  ///닉네임에 대해 정보필요하지만 memberNo로 SDK_에서 구함
  public sealed class ReqGetAchieveTotalList : IMessage
  {
    public const int nMsgID = 161266954;
    private bool bSubMessageFlag;
    public ReqGetAchieveTotalList()
    {
      bSubMessageFlag = false;
    }
    public override int GetID()
    {
      return ReqGetAchieveTotalList.nMsgID;
    }
    public override string GetName()
    {
      return "ReqGetAchieveTotalList";
    }
    public ReqHeader header = new ReqHeader();
    /// <summary>
    /// The only field after the header. No game number is sent.
    /// </summary>
    public long memberNo;
    /// <summary>
    /// Standalone size is the ID term, plus the header, plus one long term.
    /// </summary>
    public override int GetLength()
    {
      int nLength = 0;
      if (bSubMessageFlag == false)
      {
        nLength += Serializer.GetIntLength(ReqGetAchieveTotalList.nMsgID);
      }
      nLength += Serializer.GetMessageLength(header);
      nLength += Serializer.GetLongLength(memberNo);
      return nLength;
    }
    public override void Save(BinaryWriter stream)
    {
      if (bSubMessageFlag == false)
      {
        stream.Write(IPAddress.HostToNetworkOrder(ReqGetAchieveTotalList.nMsgID));
      }
      Serializer.SaveMessage(stream, header);
      Serializer.SaveLong(stream, memberNo);
    }
    public override void Load(BinaryReader stream)
    {
      if (bSubMessageFlag == false)
      {
        int nMsgId = IPAddress.NetworkToHostOrder(stream.ReadInt32());
        if (nMsgId != ReqGetAchieveTotalList.nMsgID)
        {
          throw new XDRException("ReqGetAchieveTotalList.Load() - Invalid message identifier");
        }
      }
      Serializer.LoadMessage(stream, header);
      // The single long is read right after the header.
      memberNo = Serializer.LoadLong(stream);
    }
    public override void SetSubMessageFlag(bool bSubMessageFlag)
    {
      this.bSubMessageFlag = bSubMessageFlag;
    }
    public override bool GetSubMessageFlag()
    {
      return (bSubMessageFlag);
    }
  }
  ///게임번호 없는 메소드
  ////  CS로 long 넘어오는 거 memberNo
  public sealed class ReqGetAchieveTotalOfAllGame : IMessage
  {
    public const int nMsgID = 232240618;
    private bool bSubMessageFlag;
    public ReqGetAchieveTotalOfAllGame()
    {
      bSubMessageFlag = false;
    }
    public override int GetID()
    {
      return ReqGetAchieveTotalOfAllGame.nMsgID;
    }
    public override string GetName()
    {
      return "ReqGetAchieveTotalOfAllGame";
    }
    public ReqHeader header = new ReqHeader();
    /// <summary>
    /// Identical wire layout to ReqGetAchieveTotalList: header then one long. The message ID is
    /// what separates the two requests.
    /// </summary>
    public long memberNo;
    /// <summary>
    /// Size is the same sum as in ReqGetAchieveTotalList, with this type's ID term when standalone.
    /// </summary>
    public override int GetLength()
    {
      int nLength = 0;
      if (bSubMessageFlag == false)
      {
        nLength += Serializer.GetIntLength(ReqGetAchieveTotalOfAllGame.nMsgID);
      }
      nLength += Serializer.GetMessageLength(header);
      nLength += Serializer.GetLongLength(memberNo);
      return nLength;
    }
    public override void Save(BinaryWriter stream)
    {
      if (bSubMessageFlag == false)
      {
        stream.Write(IPAddress.HostToNetworkOrder(ReqGetAchieveTotalOfAllGame.nMsgID));
      }
      Serializer.SaveMessage(stream, header);
      Serializer.SaveLong(stream, memberNo);
    }
    public override void Load(BinaryReader stream)
    {
      if (bSubMessageFlag == false)
      {
        int nMsgId = IPAddress.NetworkToHostOrder(stream.ReadInt32());
        if (nMsgId != ReqGetAchieveTotalOfAllGame.nMsgID)
        {
          throw new XDRException("ReqGetAchieveTotalOfAllGame.Load() - Invalid message identifier");
        }
      }
      Serializer.LoadMessage(stream, header);
      // Reads the member number that Save wrote after the header.
      memberNo = Serializer.LoadLong(stream);
    }
    public override void SetSubMessageFlag(bool bSubMessageFlag)
    {
      this.bSubMessageFlag = bSubMessageFlag;
    }
    public override bool GetSubMessageFlag()
    {
      return (bSubMessageFlag);
    }
  }
  ///파라미터의 값을 읽어 AchieveEntity를 가져온다.
  ////목적은 랭킹 보드 생성을 위한 회원 닉네임 찾기
  public sealed class ReqGetAchieveTotalListOfAllGame : IMessage
  {
    public const int nMsgID = 170826826;
    private bool bSubMessageFlag;
    public ReqGetAchieveTotalListOfAllGame()
    {
      bSubMessageFlag = false;
    }
    public override int GetID()
    {
      return ReqGetAchieveTotalListOfAllGame.nMsgID;
    }
    public override string GetName()
    {
      return "ReqGetAchieveTotalListOfAllGame";
    }
    public ReqHeader header = new ReqHeader();
    /// <summary>
    /// Initialised so a new request saves as an empty list without setup.
    /// </summary>
    public List< long > memberNoList = new List< long >();
    /// <summary>
    /// Standalone size is the ID term, plus the header, plus 4 for the count prefix, plus one
    /// GetLongLength term per member number. Two members give the ID term plus header plus 4 plus
    /// two long terms.
    /// </summary>
    public override int GetLength()
    {
      int nLength = 0;
      if (bSubMessageFlag == false)
      {
        nLength += Serializer.GetIntLength(ReqGetAchieveTotalListOfAllGame.nMsgID);
      }
      nLength += Serializer.GetMessageLength(header);
      nLength += 4;
      foreach(long memberNo in memberNoList)
      {
        nLength += Serializer.GetLongLength(memberNo);
      }
      return nLength;
    }
    public override void Save(BinaryWriter stream)
    {
      if (bSubMessageFlag == false)
      {
        stream.Write(IPAddress.HostToNetworkOrder(ReqGetAchieveTotalListOfAllGame.nMsgID));
      }
      Serializer.SaveMessage(stream, header);
      // The count is written raw with BinaryWriter after byte-order conversion, and Load reads it
      // back the same way.
      stream.Write(IPAddress.HostToNetworkOrder(memberNoList.Count));
      foreach(long memberNo in memberNoList)
      {
        Serializer.SaveLong(stream, memberNo);
      }
    }
    public override void Load(BinaryReader stream)
    {
      if (bSubMessageFlag == false)
      {
        int nMsgId = IPAddress.NetworkToHostOrder(stream.ReadInt32());
        if (nMsgId != ReqGetAchieveTotalListOfAllGame.nMsgID)
        {
          throw new XDRException("ReqGetAchieveTotalListOfAllGame.Load() - Invalid message identifier");
        }
      }
      Serializer.LoadMessage(stream, header);
      // Clearing first prevents member numbers from a previous Load on the same instance from
      // staying in the list.
      memberNoList.Clear();
      // A count of zero or less leaves the list empty. Each loop pass reads one long and appends
      // it in stream order.
      int memberNoListLength0 = IPAddress.NetworkToHostOrder(stream.ReadInt32());
      for (int memberNoListIndex0 = 0; memberNoListIndex0 < memberNoListLength0; memberNoListIndex0++)
      {
        long memberNoListValue0;
        memberNoListValue0 = Serializer.LoadLong(stream);
        memberNoList.Add(memberNoListValue0);
      }
    }
    public override void SetSubMessageFlag(bool bSubMessageFlag)
    {
      this.bSubMessageFlag = bSubMessageFlag;
    }
    public override bool GetSubMessageFlag()
    {
      return (bSubMessageFlag);
    }
  }
  public sealed class ReqGetAchievedList : IMessage
  {
    public const int nMsgID = 238887386;
    private bool bSubMessageFlag;
    public ReqGetAchievedList()
    {
      bSubMessageFlag = false;
    }
    public override int GetID()
    {
      return ReqGetAchievedList.nMsgID;
    }
    public override string GetName()
    {
      return "ReqGetAchievedList";
    }
    public ReqHeader header = new ReqHeader();
    public long memberNo;
    /// <summary>
    /// Initialised so a request with only a member number saves as that number followed by a zero
    /// count.
    /// </summary>
    public List< string > achieveIdList = new List< string >();
    /// <summary>
    /// Standalone size is the ID term, plus the header and the long, plus 4 for the count prefix,
    /// plus each string's "utf-8" size.
    /// </summary>
    public override int GetLength()
    {
      int nLength = 0;
      if (bSubMessageFlag == false)
      {
        nLength += Serializer.GetIntLength(ReqGetAchievedList.nMsgID);
      }
      nLength += Serializer.GetMessageLength(header);
      nLength += Serializer.GetLongLength(memberNo);
      // Counts the four bytes of the list length that Save writes after memberNo.
      nLength += 4;
      foreach(string achieveId in achieveIdList)
      {
        nLength += Serializer.GetStringLength(achieveId, "utf-8");
      }
      return nLength;
    }
    public override void Save(BinaryWriter stream)
    {
      if (bSubMessageFlag == false)
      {
        stream.Write(IPAddress.HostToNetworkOrder(ReqGetAchievedList.nMsgID));
      }
      Serializer.SaveMessage(stream, header);
      Serializer.SaveLong(stream, memberNo);
      // The list count goes after memberNo, so Load must read the long before the count.
      stream.Write(IPAddress.HostToNetworkOrder(achieveIdList.Count));
      foreach(string achieveId in achieveIdList)
      {
        Serializer.SaveString(stream, achieveId, "utf-8");
      }
    }
    public override void Load(BinaryReader stream)
    {
      if (bSubMessageFlag == false)
      {
        int nMsgId = IPAddress.NetworkToHostOrder(stream.ReadInt32());
        if (nMsgId != ReqGetAchievedList.nMsgID)
        {
          throw new XDRException("ReqGetAchievedList.Load() - Invalid message identifier");
        }
      }
      Serializer.LoadMessage(stream, header);
      memberNo = Serializer.LoadLong(stream);
      // Clearing before reading makes Load replace, not extend, the achievement IDs from an
      // earlier call.
      achieveIdList.Clear();
      // Converted back from network order. A count of zero or less gives an empty list.
      int achieveIdListLength0 = IPAddress.NetworkToHostOrder(stream.ReadInt32());
      for (int achieveIdListIndex0 = 0; achieveIdListIndex0 < achieveIdListLength0; achieveIdListIndex0++)
      {
        string achieveIdListValue0;
        // Each string is decoded with the same "utf-8" name Save used and is appended in the order
        // it was written.
        achieveIdListValue0 = Serializer.LoadString(stream, "utf-8");
        achieveIdList.Add(achieveIdListValue0);
      }
    }
    public override void SetSubMessageFlag(bool bSubMessageFlag)
    {
      this.bSubMessageFlag = bSubMessageFlag;
    }
    public override bool GetSubMessageFlag()
    {
      return (bSubMessageFlag);
    }
  }
}
