/*
 * Serializes a reply of a header, a 64-bit socialPoint value and a UTF-8 return string, in that
 * order, in GetLength, Save and Load. The message ID leads in network byte order only while the
 * sub-message flag is false, and Load throws XDRException when it finds another ID.
 */
using System.IO;
using XDR;
using XDR.Translator;

namespace norveto
{
    public sealed class AnsAmigoGetSocialPoint : IMessage
    {
        public const int nMsgID = 993386;
        private bool bSubMessageFlag = false;
        public long socialPoint;
        public string returnMessage;

        public AnsHeader header = new AnsHeader();

        public override int GetID() { return nMsgID; }
        public override string GetName() { return "AnsAmigoGetSocialPoint"; }
        public override int GetLength()
        {
            int nLength = 0;
            if (!bSubMessageFlag)
                nLength += Serializer.GetIntLength(nMsgID);

            nLength += Serializer.GetMessageLength(header);
            nLength += Serializer.GetLongLength(socialPoint);
            nLength += Serializer.GetStringLength(returnMessage,"utf-8");

            return nLength;
        }
        public override void Save(BinaryWriter stream)
        {
            if (!bSubMessageFlag)
                stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));
            Serializer.SaveMessage(stream, header);
            // Sits between the header and the string in all three methods. Load reads by position,
            // so moving it in one method misreads every later field.
            Serializer.SaveLong(stream, socialPoint);
            Serializer.SaveString(stream, returnMessage,"utf-8");
        }
        public override void Load(BinaryReader stream)
        {
            if (!bSubMessageFlag)
            {
                int realMsgID = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
                if (realMsgID != nMsgID)
                    throw new XDRException("AnsAmigoGetSocialPoint.Load() - Invalid message identifier");
            }
            Serializer.LoadMessage(stream, header);
            socialPoint = Serializer.LoadLong(stream);
            returnMessage = Serializer.LoadString(stream,"utf-8");
        }

        /// <summary>
        /// A new instance starts with the flag false, so it writes and checks the ID unless
        /// SetSubMessageFlag(true) is called first.
        /// </summary>
        public AnsAmigoGetSocialPoint()
        {
            bSubMessageFlag = false;
        }

        public override void SetSubMessageFlag(bool bSubMessageFlag) { this.bSubMessageFlag = bSubMessageFlag; }
        public override bool GetSubMessageFlag() { return bSubMessageFlag; }
    }
}
