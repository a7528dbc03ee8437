/*
 * Carries a response header, a game number, a default ranking description and a list of further
 * ranking descriptions. Save writes them in the order header, gameNo, defaultRanking, then a
 * big-endian count and each RankingInfo. GetLength and Load follow the same order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using XDR.Translator;
using XDR;

namespace norveto
{
  /// <summary>
  /// ランキング情報一覧取得応答
  /// </summary>
  public sealed class AnsGetRankingInfoList : IMessage {
    public const int nMsgID = 124252474;
    private bool bSubMessageFlag;
    /// <summary>ゲームNo</summary>
    public int gameNo;
    /// <summary>
    /// Although gameNo is declared above this field, the header is written and read before gameNo.
    /// The wire order comes from Save and Load, not from declaration order.
    /// </summary>
    public AnsHeader header = new AnsHeader();
    /// <summary>デフォルト情報</summary>
    public RankingInfo defaultRanking = new RankingInfo();
    /// <summary>ランキング情報一覧</summary>
    public List<RankingInfo> rankingInfoList = new List<RankingInfo>();

    public AnsGetRankingInfoList() {
      bSubMessageFlag = false;
    }

    public override int GetID() {
      return nMsgID;
    }

    public override string GetName() {
      return "AnsGetRankingInfoList";
    }

    public override int GetLength() {
      int nLength = 0;
      if (!bSubMessageFlag) {
        nLength += Serializer.GetIntLength(nMsgID);
      }
      nLength += Serializer.GetMessageLength(header);
      nLength += Serializer.GetIntLength(gameNo);
      // defaultRanking is nested as a whole message and is always present, unlike the counted list
      // that follows.
      nLength += Serializer.GetMessageLength(defaultRanking);
      nLength += sizeof(int);
      foreach (IMessage value in rankingInfoList) {
        nLength += Serializer.GetMessageLength(value);
      }
      return nLength;
    }

    public override void Save(BinaryWriter stream) {
      if (!bSubMessageFlag) {
        stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
      }
      Serializer.SaveMessage(stream, header);
      Serializer.SaveInt(stream, gameNo);
      Serializer.SaveMessage(stream, defaultRanking);
      stream.Write(IPAddress.HostToNetworkOrder(rankingInfoList.Count));
      foreach (IMessage value in rankingInfoList) {
        Serializer.SaveMessage(stream, value);
      }
    }

    public override void Load(BinaryReader stream) {
      if (!bSubMessageFlag) {
        int nID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
        if (nID != nMsgID) {
          throw new XDRException("AnsGetRankingInfoList.Load() - Invalid message identifier");
        }
      }
      Serializer.LoadMessage(stream, header);
      gameNo = Serializer.LoadInt(stream);
      // Loaded into the existing instance, so the object is filled rather than replaced.
      Serializer.LoadMessage(stream, defaultRanking);
      // Cleared so that earlier entries do not survive a second Load.
      rankingInfoList.Clear();
      int nListSize1 = IPAddress.NetworkToHostOrder(stream.ReadInt32());
      for (int i1 = 0; i1 < nListSize1; i1++) {
        RankingInfo value;
        // A new RankingInfo for each entry keeps every list element a separate object.
        value = new RankingInfo();
        Serializer.LoadMessage(stream, value);
        rankingInfoList.Add(value);
      }
    }

    public override void SetSubMessageFlag(bool bSubMessageFlag) {
      this.bSubMessageFlag = bSubMessageFlag;
    }

    public override bool GetSubMessageFlag() {
      return bSubMessageFlag;
    }
  }
}
