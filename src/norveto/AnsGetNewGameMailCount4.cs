/*
 * Serializes a reply made of an AnsHeader and an integer mailCount. The wire order is an optional
 * big-endian ID, the header, then the count. Save writes that order, Load reads it, and GetLength
 * counts it. All three drop the ID while bSubMessageFlag is set.
 */
using System.Net;
using System.IO;

namespace norveto 
{
    public sealed class AnsGetNewGameMailCount4 : XDR.IMessage 
    {
        public AnsHeader header = new AnsHeader();
        /// <summary>
        /// Placed after the header on the wire, and restored from the same position by Load.
        /// </summary>
        public int mailCount;

        /// <summary>
        /// Save writes this before the header when the flag is clear. Load rejects any stream whose
        /// first integer differs.
        /// </summary>
        public const int nMsgID = 97253146;
		/// <summary>
		/// Defaults to false, meaning the ID is included. Both ends must use the same setting, or
		/// the field boundaries shift by four bytes.
		/// </summary>
		private bool bSubMessageFlag;
        
		public AnsGetNewGameMailCount4() 
		{
			bSubMessageFlag = false;
		}

        public override int GetID() 
        {
            return nMsgID;
        }

        public override string GetName() 
        {
            return "AnsGetNewGameMailCount4";
        }

        public override int GetLength() 
        {
            int length = 0;    

            if (!bSubMessageFlag)
                length += XDR.Translator.Serializer.GetIntLength(nMsgID);

            length += XDR.Translator.Serializer.GetMessageLength(header);
            // GetLength, Save and Load must list the same fields in the same order. A field added
            // to only one of them breaks the reported size or the decode.
            length += XDR.Translator.Serializer.GetIntLength(mailCount);

            return length;
        }

        public override void Save(BinaryWriter stream) 
        {
            if (!bSubMessageFlag)
                stream.Write(IPAddress.HostToNetworkOrder(nMsgID));		

            XDR.Translator.Serializer.SaveMessage(stream, header);
            XDR.Translator.Serializer.SaveInt(stream, mailCount);
        }

        public override void Load(BinaryReader stream) 
        {
            if (!bSubMessageFlag) 
            {
                int _nMsgID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
                // The check happens before any field is loaded, so a wrong ID leaves header and
                // mailCount untouched.
                if (_nMsgID != nMsgID)
                    throw new XDR.XDRException("AnsGetNewGameMailCount4.Load() - Invalid message identifier");
            }
            
            XDR.Translator.Serializer.LoadMessage(stream, header);
            mailCount = XDR.Translator.Serializer.LoadInt(stream);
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
