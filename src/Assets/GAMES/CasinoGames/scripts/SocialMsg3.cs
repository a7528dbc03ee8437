/*
 * Defines two request messages: one carries a signed-byte payload between two members, the other a
 * typed UTF-8 text message. Both are encoded through the XDR Serializer. GetLength, Save and Load
 * cover identical fields in identical order, with an optional leading big-endian ID that Load
 * checks.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.IO;
using XDR;
using XDR.Translator;

namespace norveto
{
	/// <summary>
	/// Request whose payload is a list of signed bytes, written one element at a time after a raw
	/// count. On the wire the sender comes before the receiver, although the fields are declared
	/// the other way round.
	/// </summary>
	public sealed class ReqSendPacket : IMessage
	{
		public const int nMsgID = 41270922;
		private Boolean bSubMessageFlag;
		public ReqHeader header = new ReqHeader();
		
		/// <summary>
		/// Held as List&lt;SByte&gt;, so Save writes each byte with its own Serializer call and
		/// GetLength sums a size per element.
		/// </summary>
		public List<SByte> packet = new List<SByte>();
		public Int64 receiverMemberNo;
		public Int64 senderMemberNo;
		public int gameNo;
		public int type;
		
		public ReqSendPacket()
		{
			this.bSubMessageFlag = false;
		}
		
		public override int GetID()
		{
			return nMsgID;
		}
		
		public override String GetName()
		{
			return "ReqSendPacket";
		}
		
		public override int GetLength()
		{
			int nBodyLength = 0;
			
			if (!this.bSubMessageFlag)
			{
				nBodyLength += Serializer.GetIntLength(nMsgID);
			}
			
			nBodyLength += Serializer.GetMessageLength(this.header);
			nBodyLength += Serializer.GetLongLength(this.senderMemberNo);
			nBodyLength += Serializer.GetLongLength(this.receiverMemberNo);
			nBodyLength += Serializer.GetIntLength(this.gameNo);
			nBodyLength += Serializer.GetIntLength(this.type);
			
			// Four bytes for the payload count. A 100-element payload adds 4 plus 100
			// GetSByteLength terms.
			nBodyLength += 4;
			foreach (SByte PacketElem in this.packet)
			{
				nBodyLength += Serializer.GetSByteLength(PacketElem);
			}
			
			return nBodyLength;
		}
		
		public override void Save(BinaryWriter stream)
		{
			if (!this.bSubMessageFlag)
			{
				stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
			}
			
			Serializer.SaveMessage(stream, this.header);
			// Sender is written before receiver, and Load reads them in that order. Swapping the
			// order in only Save or only Load swaps the two identifiers.
			Serializer.SaveLong(stream, this.senderMemberNo);
			Serializer.SaveLong(stream, this.receiverMemberNo);
			Serializer.SaveInt(stream, this.gameNo);
			Serializer.SaveInt(stream, this.type);
			
			stream.Write(IPAddress.HostToNetworkOrder(this.packet.Count));
			foreach (SByte PacketElem in this.packet)
			{
				Serializer.SaveSByte(stream, PacketElem);
			}
		}
		
		public override void Load(BinaryReader stream)
		{
			if (!this.bSubMessageFlag)
			{
				int nMessageID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
				if (nMessageID != nMsgID)
				{
					throw new XDRException("ReqSendPacket.Load() - Invalid message identifier");
				}
			}
			
			Serializer.LoadMessage(stream, this.header);
			this.senderMemberNo = Serializer.LoadLong(stream);
			this.receiverMemberNo = Serializer.LoadLong(stream);
			this.gameNo = Serializer.LoadInt(stream);
			this.type = Serializer.LoadInt(stream);
			
			// Cleared before reading so a reused instance does not append to an old payload; a
			// zero or negative count leaves it empty.
			this.packet.Clear();
			for (int nPacketLength = IPAddress.NetworkToHostOrder(stream.ReadInt32()), i = 0; i < nPacketLength; ++i)
			{
				SByte PacketElem = Serializer.LoadSByte(stream);
				this.packet.Add(PacketElem);
			}
		}
		
		public override void SetSubMessageFlag(Boolean bSubMessageFlag)
		{
			this.bSubMessageFlag = bSubMessageFlag;
		}
		
		public override Boolean GetSubMessageFlag()
		{
			return this.bSubMessageFlag;
		}
	} // class ReqSendPacket

	/// <summary>
	/// Request carrying sender and receiver identifiers, an integer content type and a UTF-8 string
	/// body, in that wire order after the header.
	/// </summary>
	public sealed class ReqSendMsg : IMessage
	{
		public const int nMsgID = 34329642;
		private Boolean bSubMessageFlag;
		public ReqHeader header = new ReqHeader();
		
		public Int64 senderMemberNo;
		public Int64 receiverMemberNo;
		public int messageContentType;
		public String messageContent;
		
		public ReqSendMsg()
		{
			this.bSubMessageFlag = false;
		}
		
		public override int GetID()
		{
			return nMsgID;
		}
		
		public override String GetName()
		{
			return "ReqSendMsg";
		}
		
		public override int GetLength()
		{
			int nBodyLength = 0;
			
			if (!this.bSubMessageFlag)
			{
				nBodyLength += Serializer.GetIntLength(nMsgID);
			}
			
			nBodyLength += Serializer.GetMessageLength(this.header);
			nBodyLength += Serializer.GetLongLength(this.senderMemberNo);
			nBodyLength += Serializer.GetLongLength(this.receiverMemberNo);
			nBodyLength += Serializer.GetIntLength(this.messageContentType);
			// Uses the same encoding name as Save and Load. Changing it in only one place would
			// make the computed length disagree with the bytes written.
			nBodyLength += Serializer.GetStringLength(this.messageContent, "utf-8");
			return nBodyLength;
		}
		
		public override void Save(BinaryWriter stream)
		{
			if (!this.bSubMessageFlag)
			{
				stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
			}
			
			Serializer.SaveMessage(stream, this.header);
			Serializer.SaveLong(stream, this.senderMemberNo);
			Serializer.SaveLong(stream, this.receiverMemberNo);
			Serializer.SaveInt(stream, this.messageContentType);
			Serializer.SaveString(stream, this.messageContent, "utf-8");
		}
		
		public override void Load(BinaryReader stream)
		{
			if (!this.bSubMessageFlag)
			{
				int nMessageID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
				if (nMessageID != nMsgID)
				{
					throw new XDRException("ReqSendMsg.Load() - Invalid message identifier");
				}
			}
			
			Serializer.LoadMessage(stream, this.header);
			this.senderMemberNo = Serializer.LoadLong(stream);
			this.receiverMemberNo = Serializer.LoadLong(stream);
			this.messageContentType = Serializer.LoadInt(stream);
			// The string is the last field, so its read ends this message's bytes in the stream.
			this.messageContent = Serializer.LoadString(stream, "utf-8");
		}
		
		public override void SetSubMessageFlag(Boolean bSubMessageFlag)
		{
			this.bSubMessageFlag = bSubMessageFlag;
		}
		
		public override Boolean GetSubMessageFlag()
		{
			return this.bSubMessageFlag;
		}
	} // class ReqSendMsg
} // namespace norveto
