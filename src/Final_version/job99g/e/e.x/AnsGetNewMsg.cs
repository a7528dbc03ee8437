/*
 * Defines a reply message that carries an AnsHeader and one integer count, and writes it to or
 * reads it from a binary stream. GetLength, Save and Load each walk the same fields in the same
 * order, header then msgCount. Each of them prepends, counts or expects the message ID only when
 * the sub-message flag is off, so all three must stay in step.
 */
using UnityEngine;
using System.IO;
using XDR;
using XDR.Translator;

namespace norveto
{
	public sealed class AnsGetNewMsg : IMessage
	{
		public const int nMsgID = 124241722;

		/// <summary>
		/// When true, GetLength, Save and Load all skip the ID prefix and start directly at the
		/// header.
		/// </summary>
		private bool bSubMessageFlag = false;

		public AnsGetNewMsg ()
		{
			bSubMessageFlag = false;
		}

		public override int GetID ()
		{
			return nMsgID;
		}

		public override string GetName ()
		{
			return "AnsGetNewMsg";
		}

		public override int GetLength ()
		{
			int nLength = 0;
			if (bSubMessageFlag == false) {
							nLength += Serializer.GetIntLength (nMsgID);
			}
			nLength += Serializer.GetMessageLength (header);
			nLength += Serializer.GetIntLength (msgCount);
			return nLength;
		}

		public override void Save (BinaryWriter stream)
		{
			if (bSubMessageFlag == false) {
				stream.Write (System.Net.IPAddress.HostToNetworkOrder (nMsgID));
			}
			Serializer.SaveMessage (stream, header);
			Serializer.SaveInt (stream, msgCount);
		}

		public override void Load (BinaryReader stream)
		{
			if (bSubMessageFlag == false) {
							// The ID is read big-endian and converted back to host order. A
							// mismatch throws before any field is touched, so header and msgCount
							// keep their earlier values.
							int nMessageID = System.Net.IPAddress.NetworkToHostOrder (stream.ReadInt32 ());
							if (nMessageID != nMsgID)
									throw new XDRException ("AnsGetNewMsg.Load() - Invalid message identifier");
			}
			Serializer.LoadMessage (stream, header);
			msgCount = Serializer.LoadInt (stream);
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
		public int msgCount;
	}
}
