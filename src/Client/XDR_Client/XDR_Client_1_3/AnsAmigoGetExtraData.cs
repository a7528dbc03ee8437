/*
 * Serializes a reply of a header, an extraData string and a return string, both UTF-8, preceded by
 * the message ID unless the sub-message flag is set. GetLength, Save and Load visit the fields in
 * the same order, and Load rejects a stream whose ID does not match.
 */
using System.IO;
using XDR;
using XDR.Translator;

namespace norveto
{
    public sealed class AnsAmigoGetExtraData : IMessage
    {
        public const int nMsgID = 238673706;
        private bool bSubMessageFlag = false;
        public string extraData;
        public string returnMessage;

        public AnsHeader header = new AnsHeader();

        public override int GetID() { return nMsgID; }
        public override string GetName() { return "AnsAmigoGetExtraData"; }
        public override int GetLength()
        {
            int nLength = 0;
            if (!bSubMessageFlag)
                nLength += Serializer.GetIntLength(nMsgID);

            nLength += Serializer.GetMessageLength(header);
            // Both strings are sized with the same utf-8 encoding Save uses, so GetLength stays
            // equal to the bytes written.
            nLength += Serializer.GetStringLength(extraData,"utf-8");
            nLength += Serializer.GetStringLength(returnMessage,"utf-8");

            return nLength;
        }
        public override void Save(BinaryWriter stream)
        {
            if (!bSubMessageFlag)
                stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));
            Serializer.SaveMessage(stream, header);
            // extraData must come before returnMessage here and in Load. Both are strings and Load
            // tells them apart only by position, so swapping the order in one method would swap
            // their values.
            Serializer.SaveString(stream, extraData,"utf-8");
            Serializer.SaveString(stream, returnMessage,"utf-8");
        }
        public override void Load(BinaryReader stream)
        {
            if (!bSubMessageFlag)
            {
                int realMsgID = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
                if (realMsgID != nMsgID)
                    throw new XDRException("AnsAmigoGetExtraData.Load() - Invalid message identifier");
            }
            Serializer.LoadMessage(stream, header);
            extraData = Serializer.LoadString(stream,"utf-8");
            returnMessage = Serializer.LoadString(stream,"utf-8");
        }

        public AnsAmigoGetExtraData()
        {
            bSubMessageFlag = false;
        }

        public override void SetSubMessageFlag(bool bSubMessageFlag) { this.bSubMessageFlag = bSubMessageFlag; }
        public override bool GetSubMessageFlag() { return bSubMessageFlag; }
    }
}
