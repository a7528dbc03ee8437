/*
 * Defines a reply that carries an AnsHeader followed by a counted list of MsgInfo entries. Save
 * writes the header, then the list count as a big-endian Int32, then each entry in list order.
 * Load reads them back in that order into the existing header and a freshly cleared list.
 * GetLength sums the same parts. The leading message ID appears only when the sub-message flag is
 * off.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.IO;
using XDR;
using XDR.Translator;

namespace norveto
{
	public sealed class AnsGetReceivedMsgs : IMessage
	{
		public const int nMsgID = 99801066;

		private bool bSubMessageFlag = false;

		public AnsGetReceivedMsgs ()
		{
			bSubMessageFlag = false;
		}

		public override int GetID ()
		{
			return nMsgID;
		}

		public override string GetName ()
		{
			return "AnsGetReceivedMsgs";
		}

		public override int GetLength ()
		{
			int nLength = 0;
			if (bSubMessageFlag == false) {
							nLength += Serializer.GetIntLength (nMsgID);
			}
			nLength += Serializer.GetMessageLength (header);
			// This is a fixed four bytes for the count, matching the raw Int32 that Save writes.
			// An empty list still costs these four bytes, and a list of two entries adds both
			// entries' message lengths on top.
			nLength += 4;
			foreach (var data in msgList) {
							nLength += Serializer.GetMessageLength (data);
			}
			return nLength;
		}

		public override void Save (BinaryWriter stream)
		{
			if (bSubMessageFlag == false) {
				stream.Write (System.Net.IPAddress.HostToNetworkOrder (nMsgID));
			}
			Serializer.SaveMessage (stream, header);
			stream.Write (System.Net.IPAddress.HostToNetworkOrder (msgList.Count));
			foreach (var data in msgList) {
				Serializer.SaveMessage (stream, data);
			}
		}

		public override void Load (BinaryReader stream)
		{
			if (bSubMessageFlag == false) {
							int nMessageID = System.Net.IPAddress.NetworkToHostOrder (stream.ReadInt32 ());
							if (nMessageID != nMsgID)
									throw new XDRException ("AnsGetReceivedMsgs.Load() - Invalid message identifier");
			}
			Serializer.LoadMessage (stream, header);
			// Clearing first keeps a reused instance from appending to the entries left by an
			// earlier Load.
			msgList.Clear ();
			// A zero or negative count leaves the loop unrun and the list empty.
			int nMsgListLen = System.Net.IPAddress.NetworkToHostOrder (stream.ReadInt32 ());
			for (int i = 0; i < nMsgListLen; ++i) {
				// Each entry gets its own MsgInfo, so list items never share state.
				MsgInfo item = new MsgInfo ();
				Serializer.LoadMessage (stream, item);
				msgList.Add (item);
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
		public List<MsgInfo> msgList = new List<MsgInfo> ();
	}
}
