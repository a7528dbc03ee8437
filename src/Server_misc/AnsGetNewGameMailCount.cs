/*
 * Serializes a message holding an AnsHeader followed by an int mailCount. On the wire the optional
 * identifier comes first, then the header, then the count. GetLength adds those same three parts,
 * so a buffer sized from it fits what Save writes. Load checks the identifier, then reads the
 * header and the count in that order.
 */
using System.IO;
using System.Net;
using XDR;
using Serializer = XDR.Translator.Serializer;

namespace norveto
{
    public sealed class AnsGetNewGameMailCount : IMessage
    {
        public const int nMsgID = 34743370;
        /// <summary>
        /// Set through SetSubMessageFlag. True drops the leading identifier from the length, the
        /// output and the input, so a reader with the other setting shifts every later field by one
        /// int.
        /// </summary>
        private bool bSubMessageFlag;
        public AnsHeader header = new AnsHeader();
        public int mailCount;
        
        public AnsGetNewGameMailCount()
        {
            bSubMessageFlag = false;
        }
        
        public override int GetID()
        {
            return nMsgID;
        }
        
        public override string GetName()
        {
            return "AnsGetNewGameMailCount";
        }
        
        public override int GetLength()
        {
            int ret = 0;
            if (!bSubMessageFlag)
            {
                ret += Serializer.GetIntLength(nMsgID);
            }
            ret += Serializer.GetMessageLength(header);
            // mailCount is sized with the same int-length helper used for the identifier, matching
            // the SaveInt call in Save and the LoadInt call in Load.
            ret += Serializer.GetIntLength(mailCount);
            return ret;
        }
        
        public override void Save( BinaryWriter stream )
        {
            if (!bSubMessageFlag)
            {
                stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
            }
            Serializer.SaveMessage(stream, header);
            Serializer.SaveInt(stream, mailCount);
        }
        
        public override void Load( BinaryReader stream )
        {
            if (!bSubMessageFlag)
            {
                // The value read is converted from network order and compared with nMsgID. A
                // mismatch raises XDRException, so header and mailCount keep whatever they held
                // before.
                int msgLen = IPAddress.NetworkToHostOrder(stream.ReadInt32());
                if (msgLen != nMsgID)
                {
                    throw new XDRException("AnsGetNewGameMailCount.Load() - Invalid message identifier");
                }
            }
            Serializer.LoadMessage(stream, header);
            mailCount = Serializer.LoadInt(stream);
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
