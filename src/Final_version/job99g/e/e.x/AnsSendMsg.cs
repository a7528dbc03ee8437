/*
 * Defines a reply carrying an AnsHeader and one MsgInfo, both serialized as nested messages in
 * that order. GetLength, Save and Load share this order. The message ID prefix is written, counted
 * and checked only when the sub-message flag is off.
 */
using UnityEngine;
using System.IO;
using XDR;
using XDR.Translator;

namespace norveto
{
	public sealed class AnsSendMsg : IMessage
	{
		public const int nMsgID = 262452250;

		private bool bSubMessageFlag = false;

		public AnsSendMsg ()
		{
			bSubMessageFlag = false;
		}

		public override int GetID ()
		{
			return nMsgID;
		}

		public override string GetName ()
		{
			return "AnsSendMsg";
		}

		public override int GetLength ()
		{
			int nLength = 0;
			if (bSubMessageFlag == false) {
							nLength += Serializer.GetIntLength (nMsgID);
			}
			nLength += Serializer.GetMessageLength (header);
			nLength += Serializer.GetMessageLength (msg);
			return nLength;
		}

		public override void Save (BinaryWriter stream)
		{
			if (bSubMessageFlag == false) {
				stream.Write (System.Net.IPAddress.HostToNetworkOrder (nMsgID));
			}
			// The header must come before msg, because Load reads them back in this order.
			Serializer.SaveMessage (stream, header);
			Serializer.SaveMessage (stream, msg);
		}

		public override void Load (BinaryReader stream)
		{
			if (bSubMessageFlag == false) {
							int nMessageID = System.Net.IPAddress.NetworkToHostOrder (stream.ReadInt32 ());
							if (nMessageID != nMsgID)
									throw new XDRException ("AnsSendMsg.Load() - Invalid message identifier");
			}
			// Both fields are filled in place, so the objects created by the field initializers
			// are reused rather than replaced.
			Serializer.LoadMessage (stream, header);
			Serializer.LoadMessage (stream, msg);
		}

		public override void SetSubMessageFlag (bool bSubMessageFlag)
		{
			this.bSubMessageFlag = bSubMessageFlag;
		}

		public override bool GetSubMessageFlag ()
		{
			return this.bSubMessageFlag;
		}


		public AnsHeader header = new AnsHeader ();
		public MsgInfo msg = new MsgInfo ();
	}
}
