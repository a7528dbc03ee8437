/*
 * Defines one message record: a number, sender and receiver Profiles each followed by an int, a
 * content-type int, and three UTF-8 strings. Save, Load and GetLength visit these fields in one
 * fixed order, and that order is the wire layout, so adding or moving a field means changing all
 * three together. The record is also serialized inside AnsSendMsg and inside the list of
 * AnsGetReceivedMsgs.
 */
using UnityEngine;
using System.IO;
using XDR;
using XDR.Translator;

namespace norveto
{
	public sealed class MsgInfo : IMessage
	{
		public const int nMsgID = 92107450;

		private bool bSubMessageFlag = false;

		public MsgInfo ()
		{
			bSubMessageFlag = false;
		}

		public override int GetID ()
		{
			return nMsgID;
		}

		public override string GetName ()
		{
			return "MsgInfo";
		}

		public override int GetLength ()
		{
			int nLength = 0;
			// The ID prefix is counted only for a standalone record. With the flag set, the record
			// starts directly at messageNo.
			if (bSubMessageFlag == false) {
							nLength += Serializer.GetIntLength (nMsgID);
			}
			nLength += Serializer.GetLongLength (messageNo);
			nLength += Serializer.GetMessageLength (sender);
			nLength += Serializer.GetIntLength (senderAdminGameNo);
			nLength += Serializer.GetMessageLength (receiver);
			nLength += Serializer.GetIntLength (receiverAdminGameNo);
			nLength += Serializer.GetIntLength (messageContentType);
			// The string lengths are taken with the same utf-8 encoding name that Save and Load
			// pass, so all three places must keep that name identical.
			nLength += Serializer.GetStringLength (messageContent, "utf-8");
			nLength += Serializer.GetStringLength (timestamp, "utf-8");
			nLength += Serializer.GetStringLength (reserved, "utf-8");
			return nLength;
		}

		public override void Save (BinaryWriter stream)
		{
			if (bSubMessageFlag == false) {
				stream.Write (System.Net.IPAddress.HostToNetworkOrder (nMsgID));
			}
			Serializer.SaveLong (stream, messageNo);
			Serializer.SaveMessage (stream, sender);
			Serializer.SaveInt (stream, senderAdminGameNo);
			Serializer.SaveMessage (stream, receiver);
			Serializer.SaveInt (stream, receiverAdminGameNo);
			Serializer.SaveInt (stream, messageContentType);
			Serializer.SaveString (stream, messageContent, "utf-8");
			Serializer.SaveString (stream, timestamp, "utf-8");
			Serializer.SaveString (stream, reserved, "utf-8");
		}

		public override void Load (BinaryReader stream)
		{
			if (bSubMessageFlag == false) {
							// A mismatched ID throws before any field is read, which leaves the
							// previous field values in place.
							int nMessageID = System.Net.IPAddress.NetworkToHostOrder (stream.ReadInt32 ());
							if (nMessageID != nMsgID)
									throw new XDRException ("MsgInfo.Load() - Invalid message identifier");
			}
			messageNo = Serializer.LoadLong (stream);
			// sender and receiver are loaded into their existing Profile objects rather than
			// replaced.
			Serializer.LoadMessage (stream, sender);
			senderAdminGameNo = Serializer.LoadInt (stream);
			Serializer.LoadMessage (stream, receiver);
			receiverAdminGameNo = Serializer.LoadInt (stream);
			messageContentType = Serializer.LoadInt (stream);
			messageContent = Serializer.LoadString (stream, "utf-8");
			timestamp = Serializer.LoadString (stream, "utf-8");
			reserved = Serializer.LoadString (stream, "utf-8");
		}

		public override void SetSubMessageFlag (bool bSubMessageFlag)
		{
			this.bSubMessageFlag = bSubMessageFlag;
		}

		public override bool GetSubMessageFlag ()
		{
			return this.bSubMessageFlag;
		}

		public long messageNo;
		public Profile sender = new Profile ();
		public int senderAdminGameNo;
		public Profile receiver = new Profile ();
		public int receiverAdminGameNo;
		public int messageContentType;
		/// <summary>
		/// The three strings stay null until they are assigned or loaded, and Save passes whatever
		/// value they hold to the Serializer.
		/// </summary>
		public string messageContent;
		public string timestamp;
		public string reserved;
	}
}
