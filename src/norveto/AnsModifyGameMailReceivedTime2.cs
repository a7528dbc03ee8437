/*
 * Defines a reply laid out like AnsModifyGameMailReceivedTime, an optional message ID and then an
 * AnsHeader, but under its own ID constant. When the flag is off, each of the two classes rejects
 * the other's stream. GetLength, Save and Load must stay in the same order.
 */
using UnityEngine;
using System.IO;
using XDR;
using XDR.Translator;

namespace norveto
{
	public sealed class AnsModifyGameMailReceivedTime2 : IMessage
	{
		public const int nMsgID = 223119258;

		private bool bSubMessageFlag = false;

		public AnsModifyGameMailReceivedTime2 ()
		{
			bSubMessageFlag = false;
		}

		public override int GetID ()
		{
			return nMsgID;
		}

		public override string GetName ()
		{
			return "AnsModifyGameMailReceivedTime2";
		}

		public override int GetLength ()
		{
			int nLength = 0;
			if (bSubMessageFlag == false) {
							// The ID's length is counted only when Save will actually write it.
							nLength += Serializer.GetIntLength (nMsgID);
			}
			nLength += Serializer.GetMessageLength (header);
			return nLength;
		}

		public override void Save (BinaryWriter stream)
		{
			if (bSubMessageFlag == false) {
				stream.Write (System.Net.IPAddress.HostToNetworkOrder (nMsgID));
			}
			Serializer.SaveMessage (stream, header);
		}

		public override void Load (BinaryReader stream)
		{
			if (bSubMessageFlag == false) {
							// The check uses this class's own constant, so the other received-time
							// reply fails here.
							int nMessageID = System.Net.IPAddress.NetworkToHostOrder (stream.ReadInt32 ());
							if (nMessageID != nMsgID)
									throw new XDRException ("AnsModifyGameMailReceivedTime2.Load() - Invalid message identifier");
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
