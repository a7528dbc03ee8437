/*
 * Carries a response header followed by a list of achievement entries. These are serialised as the
 * header, a four-byte item count in network order, then each AchieveItem in turn. Load rebuilds
 * the list from that count, creating a fresh AchieveItem for each entry.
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
  /// アチーブ項目一覧取得応答
  /// </summary>
  public sealed class AnsGetAchieveItemList : IMessage {
    public const int nMsgID = 210697322;
    private bool bSubMessageFlag;
    public AnsHeader header = new AnsHeader();
    public List<AchieveItem> achieveItemList = new List<AchieveItem>();

    public AnsGetAchieveItemList() {
      bSubMessageFlag = false;
    }

    public override int GetID() {
      return nMsgID;
    }

    public override string GetName() {
      return "AnsGetAchieveItemList";
    }

    public override int GetLength() {
      int nLength = 0;
      if (!bSubMessageFlag) {
        nLength += Serializer.GetIntLength(nMsgID);
      }
      nLength += Serializer.GetMessageLength(header);
      // Room for the count prefix that Save writes with stream.Write. An empty list still costs
      // these four bytes, so an empty standalone response is the ID plus the header plus 4.
      nLength += sizeof(int);
      foreach (IMessage value in achieveItemList) {
        nLength += Serializer.GetMessageLength(value);
      }
      return nLength;
    }

    public override void Save(BinaryWriter stream) {
      if (!bSubMessageFlag) {
        stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
      }
      Serializer.SaveMessage(stream, header);
      stream.Write(IPAddress.HostToNetworkOrder(achieveItemList.Count));
      foreach (IMessage value in achieveItemList) {
        Serializer.SaveMessage(stream, value);
      }
    }

    public override void Load(BinaryReader stream) {
      if (!bSubMessageFlag) {
        int nID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
        if (nID != nMsgID) {
          throw new XDRException("AnsGetAchieveItemList.Load() - Invalid message identifier");
        }
      }
      Serializer.LoadMessage(stream, header);
      // Cleared first so that calling Load twice on the same object replaces the entries rather
      // than appending to them.
      achieveItemList.Clear();
      int nListSize1 = IPAddress.NetworkToHostOrder(stream.ReadInt32());
      // A zero or negative count skips the loop and leaves the list empty.
      for (int i1 = 0; i1 < nListSize1; i1++) {
        AchieveItem value;
        value = new AchieveItem();
        Serializer.LoadMessage(stream, value);
        achieveItemList.Add(value);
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
