/*
 * Encodes a reply made of an AnsHeader, a counted list of Mail entries and a trailing totalCount
 * integer. Save writes the optional big-endian ID, the header, the list count, each Mail, then
 * totalCount. Load reads them in exactly that order. GetLength must add up the same pieces, and
 * all three omit the ID while bSubMessageFlag is set.
 */
using System;
using System.Net;
using System.IO;
using System.Collections.Generic;

namespace norveto 
{
    public sealed class AnsGetGameMailList : XDR.IMessage 
    {
        public AnsHeader header = new AnsHeader();
        public List<Mail> mailList = new List<Mail>();
        /// <summary>
        /// Sent as its own field after the list. It is not derived from mailList.Count, so the two
        /// values can differ.
        /// </summary>
        public int totalCount;

        public const int nMsgID = 138532346;
		private bool bSubMessageFlag;
        
		public AnsGetGameMailList() 
		{
			bSubMessageFlag = false;
		}

        public override int GetID() 
        {
            return nMsgID;
        }

        public override string GetName() 
        {
            return "AnsGetGameMailList";
        }

        public override int GetLength() 
        {
            int length = 0;    

            if (!bSubMessageFlag)
                length += XDR.Translator.Serializer.GetIntLength(nMsgID);

            length += XDR.Translator.Serializer.GetMessageLength(header);

            // Covers the list-count prefix, which Save writes with BinaryWriter.Write(int), always
            // four bytes. With two mails and the flag clear, the total is the ID length, plus the
            // header length, plus 4, plus both Mail lengths, plus the totalCount length.
            length += 4;
            foreach(XDR.IMessage obj in mailList)
            {
                length += XDR.Translator.Serializer.GetMessageLength(obj);
            }
            length += XDR.Translator.Serializer.GetIntLength(totalCount);

            return length;
        }

        public override void Save(BinaryWriter stream) 
        {
            if (!bSubMessageFlag)
                stream.Write(IPAddress.HostToNetworkOrder(nMsgID));		

            XDR.Translator.Serializer.SaveMessage(stream, header);
            // The count goes out big-endian, matching the NetworkToHostOrder read in Load.
            stream.Write(IPAddress.HostToNetworkOrder(mailList.Count));
            foreach(XDR.IMessage obj in mailList)
            {
                XDR.Translator.Serializer.SaveMessage(stream, obj);
            }
            XDR.Translator.Serializer.SaveInt(stream, totalCount);
        }

        public override void Load(BinaryReader stream) 
        {
            if (!bSubMessageFlag) 
            {
                int _nMsgID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
                if (_nMsgID != nMsgID)
                    throw new XDR.XDRException("AnsGetGameMailList.Load() - Invalid message identifier");
            }
            
            XDR.Translator.Serializer.LoadMessage(stream, header);

            // Clearing first makes a reused instance replace its entries instead of appending to
            // them.
            mailList.Clear();
            // When the count is zero or negative, the loop body never runs and the list stays
            // empty.
            int _mailListLength = IPAddress.NetworkToHostOrder(stream.ReadInt32());
            for (int i = 0; i < _mailListLength; i++)
            {
                // Each entry gets a fresh Mail, so no loaded objects are shared between list
                // slots.
                Mail obj = new Mail();
                XDR.Translator.Serializer.LoadMessage(stream, obj);
                mailList.Add(obj);
            }
            totalCount = XDR.Translator.Serializer.LoadInt(stream);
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
