/*
 * Serializes a message whose only field is an AnsHeader, in the XDR framing shared by every
 * IMessage here. Unless the sub-message flag is set, the bytes open with nMsgID as a big-endian
 * int, and Load checks that value before reading the header. GetLength, Save and Load must walk
 * the same fields in the same order, so the size reported matches the bytes written and read.
 */
using System.IO;
using System.Net;
using XDR;
using Serializer = XDR.Translator.Serializer;

namespace norveto
{
    public sealed class AnsDeleteGameMail2 : IMessage
    {
        public const int nMsgID = 217612602;
        /// <summary>
        /// When true, the identifier is left out of GetLength, Save and Load alike. Writer and
        /// reader must agree on it, or every later field is misread by four bytes, the size of the
        /// int BinaryWriter writes.
        /// </summary>
        private bool bSubMessageFlag;
        public AnsHeader header = new AnsHeader();
        
        public AnsDeleteGameMail2()
        {
            bSubMessageFlag = false;
        }
        
        public override int GetID()
        {
            return nMsgID;
        }
        
        public override string GetName()
        {
            return "AnsDeleteGameMail2";
        }
        
        public override int GetLength()
        {
            int ret = 0;
            if (!bSubMessageFlag)
            {
                ret += Serializer.GetIntLength(nMsgID);
            }
            ret += Serializer.GetMessageLength(header);
            return ret;
        }
        
        public override void Save( BinaryWriter stream )
        {
            if (!bSubMessageFlag)
            {
                // HostToNetworkOrder puts the identifier in big-endian order whatever the
                // machine's byte order, and Load undoes it with NetworkToHostOrder.
                stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
            }
            Serializer.SaveMessage(stream, header);
        }
        
        public override void Load( BinaryReader stream )
        {
            if (!bSubMessageFlag)
            {
                // The first int, converted from network order, must equal nMsgID; otherwise an
                // XDRException is thrown before the header is read, so the header keeps its
                // earlier contents.
                int msgLen = IPAddress.NetworkToHostOrder(stream.ReadInt32());
                if (msgLen != nMsgID)
                {
                    throw new XDRException("AnsDeleteGameMail2.Load() - Invalid message identifier");
                }
            }
            Serializer.LoadMessage(stream, header);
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
