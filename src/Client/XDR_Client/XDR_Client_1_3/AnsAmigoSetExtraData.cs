/*
 * Serializes a minimal reply of a header and a UTF-8 return string, prefixed by the message ID
 * unless the sub-message flag is set. GetLength, Save and Load all follow that order, and Load
 * throws XDRException when the leading ID does not match.
 */
using System.IO;
using XDR;
using XDR.Translator;

namespace norveto
{
    public sealed class AnsAmigoSetExtraData : IMessage
    {
        public const int nMsgID = 218495930;
        private bool bSubMessageFlag = false;
        public string returnMessage;

        public AnsHeader header = new AnsHeader();

        public override int GetID() { return nMsgID; }
        public override string GetName() { return "AnsAmigoSetExtraData"; }
        public override int GetLength()
        {
            int nLength = 0;
            if (!bSubMessageFlag)
                nLength += Serializer.GetIntLength(nMsgID);

            nLength += Serializer.GetMessageLength(header);
            // Uses the same utf-8 encoding as Save so the computed length equals the bytes
            // written.
            nLength += Serializer.GetStringLength(returnMessage,"utf-8");

            return nLength;
        }
        public override void Save(BinaryWriter stream)
        {
            if (!bSubMessageFlag)
                stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));
            Serializer.SaveMessage(stream, header);
            Serializer.SaveString(stream, returnMessage,"utf-8");
        }
        public override void Load(BinaryReader stream)
        {
            if (!bSubMessageFlag)
            {
                int realMsgID = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
                if (realMsgID != nMsgID)
                    throw new XDRException("AnsAmigoSetExtraData.Load() - Invalid message identifier");
            }
            Serializer.LoadMessage(stream, header);
            returnMessage = Serializer.LoadString(stream,"utf-8");
        }

        /// <summary>
        /// Starts with the flag false, so by default the ID is written and checked.
        /// SetSubMessageFlag(true) drops it from all three methods.
        /// </summary>
        public AnsAmigoSetExtraData()
        {
            bSubMessageFlag = false;
        }

        public override void SetSubMessageFlag(bool bSubMessageFlag) { this.bSubMessageFlag = bSubMessageFlag; }
        public override bool GetSubMessageFlag() { return bSubMessageFlag; }
    }
}
