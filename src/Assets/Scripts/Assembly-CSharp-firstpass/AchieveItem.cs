/*
 * Holds one achievement entry and converts it to and from a binary stream. GetLength, Save and
 * Load walk the same eight fields in the same order. Any field added, removed or reordered must
 * change all three together, or the byte count and the reader drift out of step with the writer.
 * Unless the sub-message flag is set, the message ID comes first in network byte order, and Load
 * throws XDRException when it does not match. Every string uses UTF-8.
 */
using System.IO;
using System.Net;
using XDR.Translator;
using XDR;

namespace norveto
{
  /// <summary>
  /// アチーブ項目
  /// </summary>
  public sealed class AchieveItem : IMessage {
    /// <summary>
    /// Written ahead of the fields and compared on Load, so a stream holding some other message is
    /// rejected.
    /// </summary>
    public const int nMsgID = 88911658;
    /// <summary>
    /// When true, the ID prefix is neither counted, written nor read. Writer and reader must agree
    /// on it, or the reader is off by the four-byte ID.
    /// </summary>
    private bool bSubMessageFlag;
    /// <summary>アチーブメントID</summary>
    public string achieveId;
    /// <summary>アチーブメント名</summary>
    public string achieveName;
    /// <summary>アチーブメント詳細名</summary>
    public string achieveDetailName;
    /// <summary>アチーブメントスコア</summary>
    public int achieveScore;
    /// <summary>アチーブメント達成時アイコンURL</summary>
    public string achievedIconUrl;
    /// <summary>アチーブメント未達成時アイコンURL</summary>
    public string unachievedIconUrl;
    /// <summary>アチーブメントが達成されているか</summary>
    public bool achieved;
    /// <summary>予約項目</summary>
    public string reserved;

    public AchieveItem() {
      bSubMessageFlag = false;
    }

    public override int GetID() {
      return nMsgID;
    }

    public override string GetName() {
      return "AchieveItem";
    }

    public override int GetLength() {
      int nLength = 0;
      if (!bSubMessageFlag) {
        nLength += Serializer.GetIntLength(nMsgID);
      }
      nLength += Serializer.GetStringLength(achieveId, "utf-8");
      nLength += Serializer.GetStringLength(achieveName, "utf-8");
      nLength += Serializer.GetStringLength(achieveDetailName, "utf-8");
      nLength += Serializer.GetIntLength(achieveScore);
      nLength += Serializer.GetStringLength(achievedIconUrl, "utf-8");
      nLength += Serializer.GetStringLength(unachievedIconUrl, "utf-8");
      nLength += Serializer.GetBooleanLength(achieved);
      nLength += Serializer.GetStringLength(reserved, "utf-8");
      return nLength;
    }

    public override void Save(BinaryWriter stream) {
      if (!bSubMessageFlag) {
        stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
      }
      Serializer.SaveString(stream, achieveId, "utf-8");
      Serializer.SaveString(stream, achieveName, "utf-8");
      Serializer.SaveString(stream, achieveDetailName, "utf-8");
      Serializer.SaveInt(stream, achieveScore);
      Serializer.SaveString(stream, achievedIconUrl, "utf-8");
      Serializer.SaveString(stream, unachievedIconUrl, "utf-8");
      Serializer.SaveBoolean(stream, achieved);
      Serializer.SaveString(stream, reserved, "utf-8");
    }

    public override void Load(BinaryReader stream) {
      if (!bSubMessageFlag) {
        // The ID is read big-endian and turned back to host order so it compares against the
        // constant on any platform.
        int nID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
        if (nID != nMsgID) {
          throw new XDRException("AchieveItem.Load() - Invalid message identifier");
        }
      }
      achieveId = Serializer.LoadString(stream, "utf-8");
      achieveName = Serializer.LoadString(stream, "utf-8");
      achieveDetailName = Serializer.LoadString(stream, "utf-8");
      achieveScore = Serializer.LoadInt(stream);
      achievedIconUrl = Serializer.LoadString(stream, "utf-8");
      unachievedIconUrl = Serializer.LoadString(stream, "utf-8");
      // Read in the same order Save writes: the achieved boolean sits between the two icon URLs
      // and the reserved string.
      achieved = Serializer.LoadBoolean(stream);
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
