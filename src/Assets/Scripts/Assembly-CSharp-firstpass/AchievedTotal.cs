/*
 * Carries one game's achievement totals as five integers and moves them to and from a binary
 * stream. GetLength, Save and Load handle gameNo, achievedTotalScore, achievedTotalCount,
 * totalScore and totalCount in that fixed order. They follow a network-order message ID that is
 * present only while the sub-message flag is false.
 */
using System.IO;
using System.Net;
using XDR.Translator;
using XDR;

namespace norveto
{
  /// <summary>
  /// アチーブ獲得合計情報
  /// </summary>
  public sealed class AchievedTotal : IMessage {
    public const int nMsgID = 189769274;
    private bool bSubMessageFlag;
    /// <summary>ゲームNo</summary>
    public int gameNo;
    /// <summary>獲得アチーブメントの合計スコア</summary>
    public int achievedTotalScore;
    /// <summary>獲得アチーブメント合計数</summary>
    public int achievedTotalCount;
    /// <summary>総合ポイント</summary>
    public int totalScore;
    /// <summary>合計アチーブメント数</summary>
    public int totalCount;

    public AchievedTotal() {
      bSubMessageFlag = false;
    }

    public override int GetID() {
      return nMsgID;
    }

    public override string GetName() {
      return "AchievedTotal";
    }

    /// <summary>
    /// Sums one integer length per field plus the ID when it is sent, so a standalone message
    /// counts six integer terms and a sub-message counts five.
    /// </summary>
    public override int GetLength() {
      int nLength = 0;
      if (!bSubMessageFlag) {
        nLength += Serializer.GetIntLength(nMsgID);
      }
      nLength += Serializer.GetIntLength(gameNo);
      nLength += Serializer.GetIntLength(achievedTotalScore);
      nLength += Serializer.GetIntLength(achievedTotalCount);
      nLength += Serializer.GetIntLength(totalScore);
      nLength += Serializer.GetIntLength(totalCount);
      return nLength;
    }

    public override void Save(BinaryWriter stream) {
      if (!bSubMessageFlag) {
        stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
      }
      Serializer.SaveInt(stream, gameNo);
      Serializer.SaveInt(stream, achievedTotalScore);
      Serializer.SaveInt(stream, achievedTotalCount);
      Serializer.SaveInt(stream, totalScore);
      Serializer.SaveInt(stream, totalCount);
    }

    public override void Load(BinaryReader stream) {
      if (!bSubMessageFlag) {
        // A mismatched ID throws before any field is assigned, leaving the earlier values in
        // place.
        int nID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
        if (nID != nMsgID) {
          throw new XDRException("AchievedTotal.Load() - Invalid message identifier");
        }
      }
      // Fields are read by position with no names on the wire, so this order must match Save
      // exactly.
      gameNo = Serializer.LoadInt(stream);
      achievedTotalScore = Serializer.LoadInt(stream);
      achievedTotalCount = Serializer.LoadInt(stream);
      totalScore = Serializer.LoadInt(stream);
      totalCount = Serializer.LoadInt(stream);
    }

    public override void SetSubMessageFlag(bool bSubMessageFlag) {
      this.bSubMessageFlag = bSubMessageFlag;
    }

    public override bool GetSubMessageFlag() {
      return bSubMessageFlag;
    }
  }
}
