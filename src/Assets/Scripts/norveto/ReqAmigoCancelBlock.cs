/*
 * Encodes and decodes a request consisting of a header, four UTF-8 strings and a list of opponent
 * strings on a binary stream. Save emits an optional identifier, then the header, the strings, a
 * big-endian count and each list item. Load consumes exactly that sequence, and GetLength predicts
 * its size from the same fields. The sub-message flag, set through SetSubMessageFlag, removes the
 * identifier from all three, so it has to match between sender and receiver.
 */
namespace norveto {
	using System;
	using System.Collections.Generic;
	
	public sealed class ReqAmigoCancelBlock : XDR.IMessage {
		public const int nMsgID = 45125498;
		
		private bool bSubMessageFlag;
		
		public ReqHeader header = new ReqHeader();
		public System.String serviceDomain;
		public System.String oauthProvider;
		public System.String gameNo;
		public System.String memberNo;
		/// <summary>
		/// Load never reassigns this list; it clears and refills it in place, so references held by
		/// callers see the loaded contents.
		/// </summary>
		public List<System.String> opponents = new List<System.String>();
		
		
		public ReqAmigoCancelBlock() {
			this.bSubMessageFlag = false;
		}
		
		public override int GetID() {
			return nMsgID;
		}
		
		public override string GetName() {
			return "ReqAmigoCancelBlock";
		}
		
		public override int GetLength()	{
			int nLength = 0;
			if (this.bSubMessageFlag == false) {
				nLength += XDR.Translator.Serializer.GetIntLength(nMsgID);
			}
			nLength += XDR.Translator.Serializer.GetMessageLength(this.header);
			nLength += XDR.Translator.Serializer.GetStringLength(this.serviceDomain, "utf-8");
			nLength += XDR.Translator.Serializer.GetStringLength(this.oauthProvider, "utf-8");
			nLength += XDR.Translator.Serializer.GetStringLength(this.gameNo, "utf-8");
			nLength += XDR.Translator.Serializer.GetStringLength(this.memberNo, "utf-8");
			// sizeof(int) covers the count prefix that Save writes with stream.Write, which always
			// writes four bytes for an int.
			nLength += sizeof(int);
			foreach(var item in this.opponents) {
				nLength += XDR.Translator.Serializer.GetStringLength(item, "utf-8");
			}
			return nLength;
		}
		
		public override void Save(System.IO.BinaryWriter stream) {
			if (this.bSubMessageFlag == false) {
				stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));
			}
			XDR.Translator.Serializer.SaveMessage(stream, this.header);
			XDR.Translator.Serializer.SaveString(stream, this.serviceDomain, "utf-8");
			XDR.Translator.Serializer.SaveString(stream, this.oauthProvider, "utf-8");
			XDR.Translator.Serializer.SaveString(stream, this.gameNo, "utf-8");
			XDR.Translator.Serializer.SaveString(stream, this.memberNo, "utf-8");
			// The count and the items must be written in this order because Load reads the count
			// first to bound its loop.
			stream.Write(System.Net.IPAddress.HostToNetworkOrder(this.opponents.Count));
			foreach(var item in this.opponents) {
				XDR.Translator.Serializer.SaveString(stream, item, "utf-8");
			}
		}
		
		public override void Load(System.IO.BinaryReader stream) {
			if (this.bSubMessageFlag == false) {
				int nMessageID = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
				// Checked before any field is read, so a wrong message fails at once instead of
				// producing misread values.
				if (nMessageID != nMsgID)
					throw new XDR.XDRException("ReqAmigoCancelBlock.Load() - Invalid message identifier");
			}
			XDR.Translator.Serializer.LoadMessage(stream, this.header);
			this.serviceDomain = XDR.Translator.Serializer.LoadString(stream, "utf-8");
			this.oauthProvider = XDR.Translator.Serializer.LoadString(stream, "utf-8");
			this.gameNo = XDR.Translator.Serializer.LoadString(stream, "utf-8");
			this.memberNo = XDR.Translator.Serializer.LoadString(stream, "utf-8");
			this.opponents.Clear();
			for (int nCountOf_opponents = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32()), i = 0; i < nCountOf_opponents; ++i) {
				var item = XDR.Translator.Serializer.LoadString(stream, "utf-8");
				this.opponents.Add(item);
			}
		}
		
		public override void SetSubMessageFlag(bool bSubMessageFlag) {
			this.bSubMessageFlag = bSubMessageFlag;
		}
		
		public override bool GetSubMessageFlag() {
			return this.bSubMessageFlag;
		}
	
	}

}
