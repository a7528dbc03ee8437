/*
 * Defines a mail record: a number, sender and receiver Profiles each followed by an int, a
 * content-type int, and four UTF-8 strings. Save, Load and GetLength visit the fields in one fixed
 * order that is the wire layout, so any field change has to be made in all three at once. Its
 * field sequence matches MsgInfo with receivedTimestamp added after sentTimestamp, and
 * AnsSendGameMail nests it.
 */
using UnityEngine;
using System.IO;
using XDR;
using XDR.Translator;

namespace norveto
{
	public sealed class Mail : IMessage
	{
		public const int nMsgID = 71272778;

		private bool bSubMessageFlag = false;

		public Mail ()
		{
			bSubMessageFlag = false;
		}

		public override int GetID ()
		{
			return nMsgID;
		}

		public override string GetName ()
		{
			return "Mail";
		}

		public override int GetLength ()
		{
			int nLength = 0;
			if (bSubMessageFlag == false) {
							// The ID prefix is included only for a standalone mail. With the flag
							// set, the mail starts directly at mailNo.
							nLength += Serializer.GetIntLength (nMsgID);
			}
			nLength += Serializer.GetLongLength (mailNo);
			// The nested Profile lengths come from the Profile objects themselves, so they change
			// with whatever those objects hold.
			nLength += Serializer.GetMessageLength (sender);
			nLength += Serializer.GetIntLength (senderAdminGameNo);
			nLength += Serializer.GetMessageLength (receiver);
			nLength += Serializer.GetIntLength (receiverAdminGameNo);
			nLength += Serializer.GetIntLength (contentType);
			// The strings are measured with the same utf-8 encoding name that Save and Load pass,
			// and all three places must match.
			nLength += Serializer.GetStringLength (content, "utf-8");
			nLength += Serializer.GetStringLength (sentTimestamp, "utf-8");
			nLength += Serializer.GetStringLength (receivedTimestamp, "utf-8");
			nLength += Serializer.GetStringLength (reserved, "utf-8");
			return nLength;
		}

		public override void Save (BinaryWriter stream)
		{
			if (bSubMessageFlag == false) {
				stream.Write (System.Net.IPAddress.HostToNetworkOrder (nMsgID));
			}
			Serializer.SaveLong (stream, mailNo);
			Serializer.SaveMessage (stream, sender);
			Serializer.SaveInt (stream, senderAdminGameNo);
			Serializer.SaveMessage (stream, receiver);
			Serializer.SaveInt (stream, receiverAdminGameNo);
			Serializer.SaveInt (stream, contentType);
			Serializer.SaveString (stream, content, "utf-8");
			Serializer.SaveString (stream, sentTimestamp, "utf-8");
			Serializer.SaveString (stream, receivedTimestamp, "utf-8");
			Serializer.SaveString (stream, reserved, "utf-8");
		}

		public override void Load (BinaryReader stream)
		{
			if (bSubMessageFlag == false) {
							// A wrong ID throws before any field is read, so the earlier values
							// survive.
							int nMessageID = System.Net.IPAddress.NetworkToHostOrder (stream.ReadInt32 ());
							if (nMessageID != nMsgID)
									throw new XDRException ("Mail.Load() - Invalid message identifier");
			}
			mailNo = Serializer.LoadLong (stream);
			// The Profiles are filled in place rather than replaced.
			Serializer.LoadMessage (stream, sender);
			senderAdminGameNo = Serializer.LoadInt (stream);
			Serializer.LoadMessage (stream, receiver);
			receiverAdminGameNo = Serializer.LoadInt (stream);
			contentType = Serializer.LoadInt (stream);
			content = Serializer.LoadString (stream, "utf-8");
			sentTimestamp = Serializer.LoadString (stream, "utf-8");
			receivedTimestamp = Serializer.LoadString (stream, "utf-8");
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

		public long mailNo;
		public Profile sender = new Profile ();
		public int senderAdminGameNo;
		public Profile receiver = new Profile ();
		public int receiverAdminGameNo;
		public int contentType;
		/// <summary>
		/// The four strings stay null until they are assigned or loaded.
		/// </summary>
		public string content;
		public string sentTimestamp;
		public string receivedTimestamp;
		public string reserved;
	}
}
