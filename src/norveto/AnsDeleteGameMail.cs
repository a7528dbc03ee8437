/*
 * Defines a reply whose body is only an AnsHeader. GetLength, Save and Load handle the message ID
 * first, only when the sub-message flag is off, and then the nested header. The three methods must
 * therefore agree about both the prefix and the header.
 */
using UnityEngine;
using System.IO;
using XDR;
using XDR.Translator;

namespace norveto
{
	public sealed class AnsDeleteGameMail : IMessage
	{
		public const int nMsgID = 34005930;

		private bool bSubMessageFlag = false;

		public AnsDeleteGameMail ()
		{
			bSubMessageFlag = false;
		}

		public override int GetID ()
		{
			return nMsgID;
		}

		public override string GetName ()
		{
			return "AnsDeleteGameMail";
		}

		public override int GetLength ()
		{
			int nLength = 0;
			if (bSubMessageFlag == false) {
							nLength += Serializer.GetIntLength (nMsgID);
			}
			nLength += Serializer.GetMessageLength (header);
			return nLength;
		}

		public override void Save (BinaryWriter stream)
		{
			if (bSubMessageFlag == false) {
				// HostToNetworkOrder makes the ID big-endian on any platform, matching the
				// NetworkToHostOrder read in Load.
				stream.Write (System.Net.IPAddress.HostToNetworkOrder (nMsgID));
			}
			Serializer.SaveMessage (stream, header);
		}

		public override void Load (BinaryReader stream)
		{
			if (bSubMessageFlag == false) {
							// A stream that starts with any other message's ID throws here instead
							// of being parsed as this reply.
							int nMessageID = System.Net.IPAddress.NetworkToHostOrder (stream.ReadInt32 ());
							if (nMessageID != nMsgID)
									throw new XDRException ("AnsDeleteGameMail.Load() - Invalid message identifier");
			}
			Serializer.LoadMessage (stream, header);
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
	}
}
