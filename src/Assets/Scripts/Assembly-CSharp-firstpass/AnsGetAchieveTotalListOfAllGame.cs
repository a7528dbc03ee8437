/*
 * Carries a response header, a list of member numbers and two dictionaries keyed by member number.
 * One dictionary holds earned achievement score totals and the other holds earned counts. Each
 * collection is serialised as a four-byte big-endian count followed by its items, in the order
 * list, score map, count map. List items are longs and map entries are long-key/int-value pairs.
 * Nothing in the code ties the three collections together, so a member can appear in one and not
 * the others.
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
  /// アチーブスコア一覧取得応答（全ゲーム合計）
  /// </summary>
  public sealed class AnsGetAchieveTotalListOfAllGame : IMessage {
    public const int nMsgID = 9079050;
    private bool bSubMessageFlag;
    public AnsHeader header = new AnsHeader();
    /// <summary>会員No一覧</summary>
    public List<long> memberNoList = new List<long>();
    /// <summary>会員NoごとのアチーブメントMap（獲得アチーブメントの合計スコア）</summary>
    public Dictionary<long, int> achievedTotalScoreMap = new Dictionary<long, int>();
    /// <summary>アチーブメントMap（獲得アチーブメント合計数）</summary>
    public Dictionary<long, int> achievedTotalCountMap = new Dictionary<long, int>();

    public AnsGetAchieveTotalListOfAllGame() {
      bSubMessageFlag = false;
    }

    public override int GetID() {
      return nMsgID;
    }

    public override string GetName() {
      return "AnsGetAchieveTotalListOfAllGame";
    }

    public override int GetLength() {
      int nLength = 0;
      if (!bSubMessageFlag) {
        nLength += Serializer.GetIntLength(nMsgID);
      }
      nLength += Serializer.GetMessageLength(header);
      // Each of the three collections adds a four-byte count prefix, so an empty response still
      // costs twelve bytes beyond the ID and the header.
      nLength += sizeof(int);
      foreach (long value in memberNoList) {
        nLength += Serializer.GetLongLength(value);
      }
      nLength += sizeof(int);
      // Each map entry adds one long key length and one int value length.
      foreach (KeyValuePair<long, int> kvp in achievedTotalScoreMap) {
        nLength += Serializer.GetLongLength(kvp.Key);
        nLength += Serializer.GetIntLength(kvp.Value);
      }
      nLength += sizeof(int);
      foreach (KeyValuePair<long, int> kvp in achievedTotalCountMap) {
        nLength += Serializer.GetLongLength(kvp.Key);
        nLength += Serializer.GetIntLength(kvp.Value);
      }
      return nLength;
    }

    public override void Save(BinaryWriter stream) {
      if (!bSubMessageFlag) {
        stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
      }
      Serializer.SaveMessage(stream, header);
      stream.Write(IPAddress.HostToNetworkOrder(memberNoList.Count));
      foreach (long value in memberNoList) {
        Serializer.SaveLong(stream, value);
      }
      stream.Write(IPAddress.HostToNetworkOrder(achievedTotalScoreMap.Count));
      // Pairs go out in the dictionary's enumeration order, so callers should not rely on the wire
      // order of entries.
      foreach (KeyValuePair<long, int> kvp in achievedTotalScoreMap) {
        Serializer.SaveLong(stream, kvp.Key);
        Serializer.SaveInt(stream, kvp.Value);
      }
      stream.Write(IPAddress.HostToNetworkOrder(achievedTotalCountMap.Count));
      foreach (KeyValuePair<long, int> kvp in achievedTotalCountMap) {
        Serializer.SaveLong(stream, kvp.Key);
        Serializer.SaveInt(stream, kvp.Value);
      }
    }

    public override void Load(BinaryReader stream) {
      if (!bSubMessageFlag) {
        int nID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
        if (nID != nMsgID) {
          throw new XDRException("AnsGetAchieveTotalListOfAllGame.Load() - Invalid message identifier");
        }
      }
      Serializer.LoadMessage(stream, header);
      // Each collection is cleared just before its count is read, so a reused instance ends up
      // holding only the newly loaded data.
      memberNoList.Clear();
      int nListSize1 = IPAddress.NetworkToHostOrder(stream.ReadInt32());
      for (int i1 = 0; i1 < nListSize1; i1++) {
        long value;
        value = Serializer.LoadLong(stream);
        memberNoList.Add(value);
      }
      achievedTotalScoreMap.Clear();
      // Each map is read with its own count, so the three sizes are independent. A count of 2 here
      // reads two key/value pairs before the count map's size is read.
      int nMapSize1 = IPAddress.NetworkToHostOrder(stream.ReadInt32());
      for (int i1 = 0; i1 < nMapSize1; i1++) {
        long key;
        key = Serializer.LoadLong(stream);
        int value;
        value = Serializer.LoadInt(stream);
        // Dictionary.Add throws ArgumentException if the stream repeats a key, which ends the load
        // partway with the list and earlier pairs already filled.
        achievedTotalScoreMap.Add(key, value);
      }
      achievedTotalCountMap.Clear();
      int nMapSize2 = IPAddress.NetworkToHostOrder(stream.ReadInt32());
      for (int i1 = 0; i1 < nMapSize2; i1++) {
        long key;
        key = Serializer.LoadLong(stream);
        int value;
        value = Serializer.LoadInt(stream);
        achievedTotalCountMap.Add(key, value);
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
