/*
 * Describes one ranking: a factor integer, a signed-byte collection period, a name, a unit text
 * and a reserved string. GetLength, Save and Load handle those five fields in that order, after
 * the network-order message ID unless the sub-message flag is set. The type appears inside
 * AnsGetRankingInfoList both as defaultRanking and as list entries.
 */
using System.IO;
using System.Net;
using XDR.Translator;
using XDR;

namespace norveto
{
  /// <summary>
  /// ランキング情報
  /// </summary>
  public sealed class RankingInfo : IMessage {
    public const int nMsgID = 221292762;
    private bool bSubMessageFlag;
    /// <summary>ランキング情報（ソート項目、ソート順を含む）</summary>
    public int rankingFactor;
    /// <summary>集計期間</summary>
    public sbyte rankingPeriod;
    /// <summary>ランキング名</summary>
    public string rankingName;
    /// <summary>単位テキスト</summary>
    public string unitTxt;
    /// <summary>予約項目</summary>
    public string reserved;

    public RankingInfo() {
      bSubMessageFlag = false;
    }

    public override int GetID() {
      return nMsgID;
    }

    public override string GetName() {
      return "RankingInfo";
    }

    public override int GetLength() {
      int nLength = 0;
      if (!bSubMessageFlag) {
        nLength += Serializer.GetIntLength(nMsgID);
      }
      nLength += Serializer.GetIntLength(rankingFactor);
      // rankingPeriod is an sbyte and uses the SByte length, save and load routines, so changing
      // its type means changing all three together.
      nLength += Serializer.GetSByteLength(rankingPeriod);
      nLength += Serializer.GetStringLength(rankingName, "utf-8");
      nLength += Serializer.GetStringLength(unitTxt, "utf-8");
      nLength += Serializer.GetStringLength(reserved, "utf-8");
      return nLength;
    }

    public override void Save(BinaryWriter stream) {
      if (!bSubMessageFlag) {
        stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
      }
      Serializer.SaveInt(stream, rankingFactor);
      Serializer.SaveSByte(stream, rankingPeriod);
      Serializer.SaveString(stream, rankingName, "utf-8");
      Serializer.SaveString(stream, unitTxt, "utf-8");
      Serializer.SaveString(stream, reserved, "utf-8");
    }

    public override void Load(BinaryReader stream) {
      if (!bSubMessageFlag) {
        // The ID is read big-endian and compared in host order, so a stream holding a different
        // message type fails here.
        int nID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
        if (nID != nMsgID) {
          throw new XDRException("RankingInfo.Load() - Invalid message identifier");
        }
      }
      rankingFactor = Serializer.LoadInt(stream);
      // Read between the factor and the name, matching where Save writes it. A mismatch here would
      // shift every string that follows.
      rankingPeriod = Serializer.LoadSByte(stream);
      rankingName = Serializer.LoadString(stream, "utf-8");
      unitTxt = Serializer.LoadString(stream, "utf-8");
      reserved = Serializer.LoadString(stream, "utf-8");
    }

    public override void SetSubMessageFlag(bool bSubMessageFlag) {
      this.bSubMessageFlag = bSubMessageFlag;
    }

    public override bool GetSubMessageFlag() {
      return bSubMessageFlag;
    }
  }
}
