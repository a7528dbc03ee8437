/*
 * Carries a response header, a list of achievement IDs and a map from achievement ID to whether it
 * has been achieved. Save writes the header, then the list as a big-endian count and UTF-8
 * strings, then the map as a count and string/boolean pairs. GetLength adds up the same pieces,
 * and Load reads them back in that order. The list and the map carry separate counts and are not
 * checked against each other.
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
  /// 達成済みアチーブ一覧取得応答
  /// </summary>
  public sealed class AnsGetAchievedList : IMessage {
    public const int nMsgID = 15456538;
    private bool bSubMessageFlag;
    public AnsHeader header = new AnsHeader();
    /// <summary>アチーブメントIDリスト</summary>
    public List<string> achieveIdList = new List<string>();
    /// <summary>アチーブメント状態Map（一覧取得で指定したアチーブメントが達成できているかどうか）</summary>
    public Dictionary<string, bool> achievedMap = new Dictionary<string, bool>();

    public AnsGetAchievedList() {
      bSubMessageFlag = false;
    }

    public override int GetID() {
      return nMsgID;
    }

    public override string GetName() {
      return "AnsGetAchievedList";
    }

    public override int GetLength() {
      int nLength = 0;
      if (!bSubMessageFlag) {
        nLength += Serializer.GetIntLength(nMsgID);
      }
      nLength += Serializer.GetMessageLength(header);
      // Four bytes for the list count, and again below for the map count, matching the two count
      // writes in Save.
      nLength += sizeof(int);
      foreach (string value in achieveIdList) {
        nLength += Serializer.GetStringLength(value, "utf-8");
      }
      nLength += sizeof(int);
      foreach (KeyValuePair<string, bool> kvp in achievedMap) {
        nLength += Serializer.GetStringLength(kvp.Key, "utf-8");
        nLength += Serializer.GetBooleanLength(kvp.Value);
      }
      return nLength;
    }

    public override void Save(BinaryWriter stream) {
      if (!bSubMessageFlag) {
        stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
      }
      Serializer.SaveMessage(stream, header);
      stream.Write(IPAddress.HostToNetworkOrder(achieveIdList.Count));
      foreach (string value in achieveIdList) {
        Serializer.SaveString(stream, value, "utf-8");
      }
      // The map's count is written separately from the list's, so the map may hold more, fewer or
      // different IDs than achieveIdList.
      stream.Write(IPAddress.HostToNetworkOrder(achievedMap.Count));
      foreach (KeyValuePair<string, bool> kvp in achievedMap) {
        Serializer.SaveString(stream, kvp.Key, "utf-8");
        Serializer.SaveBoolean(stream, kvp.Value);
      }
    }

    public override void Load(BinaryReader stream) {
      if (!bSubMessageFlag) {
        int nID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
        if (nID != nMsgID) {
          throw new XDRException("AnsGetAchievedList.Load() - Invalid message identifier");
        }
      }
      Serializer.LoadMessage(stream, header);
      achieveIdList.Clear();
      int nListSize1 = IPAddress.NetworkToHostOrder(stream.ReadInt32());
      // A negative count leaves the list empty, and the map is still read after it.
      for (int i1 = 0; i1 < nListSize1; i1++) {
        string value;
        value = Serializer.LoadString(stream, "utf-8");
        achieveIdList.Add(value);
      }
      // Cleared before reading so a reused instance drops the previous response's entries.
      achievedMap.Clear();
      int nMapSize1 = IPAddress.NetworkToHostOrder(stream.ReadInt32());
      for (int i1 = 0; i1 < nMapSize1; i1++) {
        string key;
        key = Serializer.LoadString(stream, "utf-8");
        bool value;
        value = Serializer.LoadBoolean(stream);
        // A repeated achievement ID in the stream makes Dictionary.Add throw ArgumentException,
        // leaving the map only partly filled.
        achievedMap.Add(key, value);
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
