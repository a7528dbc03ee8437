/*
 * Defines a reply carrying an AnsHeader followed by a counted list of long values. Save writes the
 * header, then the count as a big-endian Int32, then each value. Load reads the same sequence into
 * the existing header and a cleared list. GetLength adds the same parts, and the message ID leads
 * only when the sub-message flag is off.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.IO;
using XDR;
using XDR.Translator;

namespace norveto
{
	public sealed class AnsSendGameMails : IMessage
	{
		public const int nMsgID = 38967722;

		private bool bSubMessageFlag = false;

		public AnsSendGameMails ()
		{
			bSubMessageFlag = false;
		}

		public override int GetID ()
		{
			return nMsgID;
		}

		public override string GetName ()
		{
			return "AnsSendGameMails";
		}

		public override int GetLength ()
		{
			int nLength = 0;
			if (bSubMessageFlag == false) {
							nLength += Serializer.GetIntLength (nMsgID);
			}
			nLength += Serializer.GetMessageLength (header);
			// This is a fixed four bytes for the raw Int32 count. For example, three entries give
			// this 4 plus three GetLongLength values, while an empty list still adds the 4.
			nLength += 4;
			foreach (var data in deletedMemberNoList) {
							nLength += Serializer.GetLongLength (data);
			}
			return nLength;
		}

		public override void Save (BinaryWriter stream)
		{
			if (bSubMessageFlag == false) {
				stream.Write (System.Net.IPAddress.HostToNetworkOrder (nMsgID));
			}
			Serializer.SaveMessage (stream, header);
			// The count goes straight through BinaryWriter in network order, not through
			// Serializer.SaveInt, so Load reads it back with ReadInt32 and NetworkToHostOrder.
			stream.Write (System.Net.IPAddress.HostToNetworkOrder (deletedMemberNoList.Count));
			foreach (var data in deletedMemberNoList) {
				Serializer.SaveLong (stream, data);
			}
		}

		public override void Load (BinaryReader stream)
		{
			if (bSubMessageFlag == false) {
							int nMessageID = System.Net.IPAddress.NetworkToHostOrder (stream.ReadInt32 ());
							if (nMessageID != nMsgID)
									throw new XDRException ("AnsSendGameMails.Load() - Invalid message identifier");
			}
			Serializer.LoadMessage (stream, header);
			// Clearing keeps a reused instance from keeping values from an earlier Load.
			deletedMemberNoList.Clear ();
			// A zero or negative count runs no iterations and leaves the list empty.
			int nDeletedMemberNoListLen = System.Net.IPAddress.NetworkToHostOrder (stream.ReadInt32 ());
			for (int i = 0; i < nDeletedMemberNoListLen; ++i) {
				long item = Serializer.LoadLong (stream);
				deletedMemberNoList.Add (item);
			}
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
		public List<long> deletedMemberNoList = new List<long> ();
	}
}
