/*
 * Carries a response header and a list of per-game achievement totals. Each AchievedTotal is
 * written through Serializer.SaveMessage after a four-byte big-endian count. Load reads that count
 * and builds a new AchievedTotal for every slot, so the list held before Load is discarded.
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
  /// アチーブスコア一覧取得応答
  /// </summary>
  public sealed class AnsGetAchieveTotalList : IMessage {
    public const int nMsgID = 155029034;
    private bool bSubMessageFlag;
    public AnsHeader header = new AnsHeader();
    /// <summary>アチーブ獲得合計情報一覧</summary>
    public List<AchievedTotal> achieveTotalList = new List<AchievedTotal>();

    public AnsGetAchieveTotalList() {
      bSubMessageFlag = false;
    }

    public override int GetID() {
      return nMsgID;
    }

    public override string GetName() {
      return "AnsGetAchieveTotalList";
    }

    public override int GetLength() {
      int nLength = 0;
      if (!bSubMessageFlag) {
        nLength += Serializer.GetIntLength(nMsgID);
      }
      nLength += Serializer.GetMessageLength(header);
      // Counts the four bytes of the list-size prefix, which is present even when the list is
      // empty.
      nLength += sizeof(int);
      foreach (IMessage value in achieveTotalList) {
        nLength += Serializer.GetMessageLength(value);
      }
      return nLength;
    }

    public override void Save(BinaryWriter stream) {
      if (!bSubMessageFlag) {
        stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
      }
      Serializer.SaveMessage(stream, header);
      // HostToNetworkOrder makes the count big-endian, matching the NetworkToHostOrder read in
      // Load.
      stream.Write(IPAddress.HostToNetworkOrder(achieveTotalList.Count));
      foreach (IMessage value in achieveTotalList) {
        Serializer.SaveMessage(stream, value);
      }
    }

    public override void Load(BinaryReader stream) {
      if (!bSubMessageFlag) {
        int nID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
        if (nID != nMsgID) {
          throw new XDRException("AnsGetAchieveTotalList.Load() - Invalid message identifier");
        }
      }
      Serializer.LoadMessage(stream, header);
      // Clearing keeps a reused instance from mixing old entries with newly loaded ones.
      achieveTotalList.Clear();
      int nListSize1 = IPAddress.NetworkToHostOrder(stream.ReadInt32());
      // A count of 3 reads three AchievedTotal messages back to back, while a negative count reads
      // none.
      for (int i1 = 0; i1 < nListSize1; i1++) {
        AchievedTotal value;
        value = new AchievedTotal();
        Serializer.LoadMessage(stream, value);
        achieveTotalList.Add(value);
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
