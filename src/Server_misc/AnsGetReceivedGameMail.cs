/*
 * Serializes a message made of an AnsHeader and a single Mail, both written as nested messages
 * through the Serializer. With the sub-message flag clear, the bytes begin with the big-endian
 * nMsgID. Load compares that value with nMsgID and throws XDRException on a mismatch. It then
 * reads the header and the mail in the order Save wrote them.
 */
using System.IO;
using System.Net;
using XDR;
using Serializer = XDR.Translator.Serializer;

namespace norveto
{
    public sealed class AnsGetReceivedGameMail : IMessage
    {
        public const int nMsgID = 150413258;
        private bool bSubMessageFlag;
        public AnsHeader header = new AnsHeader();
        /// <summary>
        /// Created up front so Load can fill it in place rather than allocate. Save and GetLength
        /// pass it to the Serializer as it stands, so a caller that assigns this field replaces
        /// what gets sent.
        /// </summary>
        public Mail mail = new Mail();
        
        public AnsGetReceivedGameMail()
        {
            bSubMessageFlag = false;
        }
        
        public override int GetID()
        {
            return nMsgID;
        }
        
        public override string GetName()
        {
            return "AnsGetReceivedGameMail";
        }
        
        public override int GetLength()
        {
            int ret = 0;
            if (!bSubMessageFlag)
            {
                ret += Serializer.GetIntLength(nMsgID);
            }
            ret += Serializer.GetMessageLength(header);
            // The total is the identifier when counted, then the header, then the mail, in the
            // same order Save writes them.
            ret += Serializer.GetMessageLength(mail);
            return ret;
        }
        
        public override void Save( BinaryWriter stream )
        {
            if (!bSubMessageFlag)
            {
                stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
            }
            Serializer.SaveMessage(stream, header);
            Serializer.SaveMessage(stream, mail);
        }
        
        public override void Load( BinaryReader stream )
        {
            if (!bSubMessageFlag)
            {
                // Checked before any field is read, so a stream holding a different message type
                // raises XDRException without touching header or mail.
                int msgLen = IPAddress.NetworkToHostOrder(stream.ReadInt32());
                if (msgLen != nMsgID)
                {
                    throw new XDRException("AnsGetReceivedGameMail.Load() - Invalid message identifier");
                }
            }
            Serializer.LoadMessage(stream, header);
            Serializer.LoadMessage(stream, mail);
        }
        
        public override void SetSubMessageFlag(bool bSubMessageFlag)
        {
            this.bSubMessageFlag = bSubMessageFlag;
        }
        
        public override bool GetSubMessageFlag()
        {
            return bSubMessageFlag;
        }
    }
}
