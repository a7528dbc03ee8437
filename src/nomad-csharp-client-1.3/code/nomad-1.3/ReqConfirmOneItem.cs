/*
 * Serializes a confirm request for one item, with a layout identical to ReqCancelOneItem: a
 * ReqHeader, member number, game number, give-detail sequence, remark and request IP. Because the
 * layouts match, the 4-byte message ID written first is the only thing on the stream that tells a
 * confirm from a cancel. A copy with the sub-message flag set therefore carries no such marker.
 * GetLength, Save and Load share one field order that must change together.
 */
using System.IO;
using XDR;
using XDR.Translator;

namespace norveto
{
	public sealed class ReqConfirmOneItem : IMessage
	{
		public const int nMsgID = 213433738;
		private bool bSubMessageFlag;
		/// <summary>
		/// Filled in place by Serializer.LoadMessage during Load, so it must exist beforehand.
		/// </summary>
		public ReqHeader header = new ReqHeader();
		public long memberNo;
		public int gameNo;
		public long itemGiveDetailSequence;
		public string remark;
		public string requestIp;

		public ReqConfirmOneItem() 
		{
			bSubMessageFlag = false;
		}

		override public int GetID()
		{
			return nMsgID;
		}

		override public string GetName()
		{
			return "ReqConfirmOneItem";
		}

		override public int GetLength()
		{
			int nLength = 0;
			// The ID term is dropped when the message is nested, matching Save, which then writes
			// no ID.
			if (!bSubMessageFlag) nLength += Serializer.GetIntLength(nMsgID);
			nLength += Serializer.GetMessageLength(this.header);
			nLength += Serializer.GetLongLength(this.memberNo);
			nLength += Serializer.GetIntLength(this.gameNo);
			nLength += Serializer.GetLongLength(this.itemGiveDetailSequence);
			nLength += Serializer.GetStringLength(this.remark, "utf-8");
			nLength += Serializer.GetStringLength(this.requestIp, "utf-8");
			return nLength;
		}

		public override void Save(BinaryWriter stream)
		{
			// sub message 여부 검사
			if (!bSubMessageFlag)
			{
				stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));
			}
			Serializer.SaveMessage(stream, this.header);
			Serializer.SaveLong(stream, this.memberNo);
			Serializer.SaveInt(stream, this.gameNo);
			Serializer.SaveLong(stream, this.itemGiveDetailSequence);
			Serializer.SaveString(stream, this.remark, "utf-8");
			Serializer.SaveString(stream, this.requestIp, "utf-8");
		}

		public override void Load(BinaryReader stream)
		{
			// sub message 여부 검사
			if (!bSubMessageFlag)
			{
				int header = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
				// This local header is the decoded int ID, not the ReqHeader field used on the
				// next line.
				if (header != nMsgID) throw new XDRException("ReqConfirmOneItem.Load() - Invalid message identifier");
			}
			Serializer.LoadMessage(stream, this.header);
			this.memberNo = Serializer.LoadLong(stream);
			this.gameNo = Serializer.LoadInt(stream);
			this.itemGiveDetailSequence = Serializer.LoadLong(stream);
			this.remark = Serializer.LoadString(stream, "utf-8");
			this.requestIp = Serializer.LoadString(stream, "utf-8");
		}
		public override void SetSubMessageFlag(bool bSubMessageFlag)
		{
			this.bSubMessageFlag = bSubMessageFlag;
		}
		public override bool GetSubMessageFlag()
		{
			return bSubMessageFlag;
		}
	}
}
