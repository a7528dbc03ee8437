/*
 * Serializes a message holding an AnsHeader and a variable-length list of Mail messages. The list
 * is encoded as a big-endian int count followed by each mail in list order. Load reads the count
 * first, then creates and loads that many new Mail objects, so the decoded list mirrors what Save
 * wrote. GetLength adds the same pieces Save emits, including the fixed four bytes for the count.
 */
using System;
using System.IO;
using System.Net;
using System.Collections.Generic;
using XDR;
using Serializer = XDR.Translator.Serializer;

namespace norveto
{
    public sealed class AnsGetReceivedGameMails : IMessage
    {
        public const int nMsgID = 49788362;
        private bool bSubMessageFlag;
        public AnsHeader header = new AnsHeader();
        public List<Mail> mailList = new List<Mail>();
        
        public AnsGetReceivedGameMails()
        {
            bSubMessageFlag = false;
        }
        
        public override int GetID()
        {
            return nMsgID;
        }
        
        public override string GetName()
        {
            return "AnsGetReceivedGameMails";
        }
        
        public override int GetLength()
        {
            int ret = 0;
            if (!bSubMessageFlag)
            {
                ret += Serializer.GetIntLength(nMsgID);
            }
            ret += Serializer.GetMessageLength(header);
            // Four bytes for the count written with stream.Write(int). For example, two mails of
            // 30 and 40 bytes add 4 + 30 + 40 = 74 after the header.
            ret += 4;
            foreach (IMessage item in mailList)
            {
                ret += Serializer.GetMessageLength(item);
            }
            return ret;
        }
        
        public override void Save( BinaryWriter stream )
        {
            if (!bSubMessageFlag)
            {
                stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
            }
            Serializer.SaveMessage(stream, header);
            // The count is written directly in network byte order, not through Serializer.SaveInt,
            // and Load reads it back the same way with NetworkToHostOrder.
            stream.Write(IPAddress.HostToNetworkOrder(mailList.Count));
            foreach (IMessage item in mailList)
            {
                Serializer.SaveMessage(stream, item);
            }
        }
        
        public override void Load( BinaryReader stream )
        {
            if (!bSubMessageFlag)
            {
                int msgLen = IPAddress.NetworkToHostOrder(stream.ReadInt32());
                if (msgLen != nMsgID)
                {
                    throw new XDRException("AnsGetReceivedGameMails.Load() - Invalid message identifier");
                }
            }
            Serializer.LoadMessage(stream, header);
            // Clearing first keeps a reused instance from appending newly read mails to those left
            // by an earlier Load.
            mailList.Clear();
            int mailListCount = IPAddress.NetworkToHostOrder(stream.ReadInt32());
            // A count of zero or a negative value skips the loop and leaves the list empty.
            for (int i = 0; i < mailListCount; i++)
            {
                Mail item = new Mail();
                Serializer.LoadMessage(stream, item);
                mailList.Add(item);
            }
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
