/*
 * Carries only a response header, the answer to an achievement-set request, behind an optional
 * network-order message ID. GetLength, Save and Load each deal with the ID only while the
 * sub-message flag is false, then hand the header to Serializer.
 */
using System.IO;
using System.Net;
using XDR.Translator;
using XDR;

namespace norveto
{
  /// <summary>
  /// アチーブメント達成処理応答
  /// </summary>
  public sealed class AnsSetAchieved : IMessage {
    public const int nMsgID = 244238698;
    private bool bSubMessageFlag;
    public AnsHeader header = new AnsHeader();

    public AnsSetAchieved() {
      bSubMessageFlag = false;
    }

    public override int GetID() {
      return nMsgID;
    }

    public override string GetName() {
      return "AnsSetAchieved";
    }

    public override int GetLength() {
      int nLength = 0;
      if (!bSubMessageFlag) {
        nLength += Serializer.GetIntLength(nMsgID);
      }
      // The length is just the ID, when it is sent, plus the header's length.
      nLength += Serializer.GetMessageLength(header);
      return nLength;
    }

    public override void Save(BinaryWriter stream) {
      if (!bSubMessageFlag) {
        stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
      }
      Serializer.SaveMessage(stream, header);
    }

    public override void Load(BinaryReader stream) {
      if (!bSubMessageFlag) {
        int nID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
        // A wrong ID throws XDRException before the header is read, so the header keeps its
        // previous contents.
        if (nID != nMsgID) {
          throw new XDRException("AnsSetAchieved.Load() - Invalid message identifier");
        }
      }
      Serializer.LoadMessage(stream, header);
    }

    public override void SetSubMessageFlag(bool bSubMessageFlag) {
      this.bSubMessageFlag = bSubMessageFlag;
    }

    public override bool GetSubMessageFlag() {
      return bSubMessageFlag;
    }
  }
}
