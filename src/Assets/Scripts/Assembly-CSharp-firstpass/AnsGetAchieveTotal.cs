/*
 * Carries a response header plus two integers, the earned achievement score total and the earned
 * count. They are serialised in that order after a network-order message ID. The ID is omitted,
 * and not checked on Load, while the sub-message flag is set.
 */
using System.IO;
using System.Net;
using XDR.Translator;
using XDR;

namespace norveto
{
  /// <summary>
  /// アチーブスコア取得応答
  /// </summary>
  public sealed class AnsGetAchieveTotal : IMessage {
    public const int nMsgID = 112229402;
    private bool bSubMessageFlag;
    /// <summary>
    /// Load passes this same instance to Serializer.LoadMessage to be filled in place, so it must
    /// exist before Load runs.
    /// </summary>
    public AnsHeader header = new AnsHeader();
    /// <summary>獲得アチーブメントの合計スコア</summary>
    public int achievedTotalScore;
    /// <summary>獲得アチーブメント合計数</summary>
    public int achievedTotalCount;

    public AnsGetAchieveTotal() {
      bSubMessageFlag = false;
    }

    public override int GetID() {
      return nMsgID;
    }

    public override string GetName() {
      return "AnsGetAchieveTotal";
    }

    public override int GetLength() {
      int nLength = 0;
      if (!bSubMessageFlag) {
        nLength += Serializer.GetIntLength(nMsgID);
      }
      nLength += Serializer.GetMessageLength(header);
      nLength += Serializer.GetIntLength(achievedTotalScore);
      nLength += Serializer.GetIntLength(achievedTotalCount);
      return nLength;
    }

    public override void Save(BinaryWriter stream) {
      if (!bSubMessageFlag) {
        stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
      }
      Serializer.SaveMessage(stream, header);
      // Score precedes count on the wire, and Load reads them back in the same order.
      Serializer.SaveInt(stream, achievedTotalScore);
      Serializer.SaveInt(stream, achievedTotalCount);
    }

    public override void Load(BinaryReader stream) {
      if (!bSubMessageFlag) {
        int nID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
        if (nID != nMsgID) {
          // Thrown before the header or the integers are read, so a wrong ID leaves the object
          // unchanged.
          throw new XDRException("AnsGetAchieveTotal.Load() - Invalid message identifier");
        }
      }
      Serializer.LoadMessage(stream, header);
      achievedTotalScore = Serializer.LoadInt(stream);
      achievedTotalCount = Serializer.LoadInt(stream);
    }

    public override void SetSubMessageFlag(bool bSubMessageFlag) {
      this.bSubMessageFlag = bSubMessageFlag;
    }

    public override bool GetSubMessageFlag() {
      return bSubMessageFlag;
    }
  }
}
