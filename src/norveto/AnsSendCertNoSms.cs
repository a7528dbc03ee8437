/*
 * Encodes a reply made of just an AnsHeader. The layout is an optional network-order message ID
 * followed by the header. Save, Load and GetLength handle those two parts in the same order, and
 * each omits the ID while bSubMessageFlag is set.
 */
using System.Net;
using System.IO;

namespace norveto 
{
    public sealed class AnsSendCertNoSms : XDR.IMessage 
    {
        public AnsHeader header = new AnsHeader();

        /// <summary>
        /// Written ahead of the header on standalone sends. Any other value read at that point
        /// makes Load throw.
        /// </summary>
        public const int nMsgID = 215762730;
		/// <summary>
		/// Starts false. Both ends must share it, since it decides whether four ID bytes come
		/// first.
		/// </summary>
		private bool bSubMessageFlag;
        
		public AnsSendCertNoSms() 
		{
			bSubMessageFlag = false;
		}

        public override int GetID() 
        {
            return nMsgID;
        }

        public override string GetName() 
        {
            return "AnsSendCertNoSms";
        }

        public override int GetLength() 
        {
            int length = 0;    

            if (!bSubMessageFlag)
                length += XDR.Translator.Serializer.GetIntLength(nMsgID);

            length += XDR.Translator.Serializer.GetMessageLength(header);

            return length;
        }

        public override void Save(BinaryWriter stream) 
        {
            if (!bSubMessageFlag)
                stream.Write(IPAddress.HostToNetworkOrder(nMsgID));		

            XDR.Translator.Serializer.SaveMessage(stream, header);
        }

        public override void Load(BinaryReader stream) 
        {
            if (!bSubMessageFlag) 
            {
                int _nMsgID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
                // The header is read only after this check passes, so a mismatch leaves it
                // untouched.
                if (_nMsgID != nMsgID)
                    throw new XDR.XDRException("AnsSendCertNoSms.Load() - Invalid message identifier");
            }
            
            XDR.Translator.Serializer.LoadMessage(stream, header);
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
