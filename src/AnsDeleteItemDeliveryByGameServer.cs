/*
 * Converts an answer holding only an AnsHeader to and from bytes, putting the message ID in front
 * in network byte order unless the sub-message flag is set. GetLength, Save and Load walk the same
 * fields in the same order, so the computed length matches what Save writes and what Load
 * consumes.
 */
using System.IO;
using System.Net;
using XDR;
using XDR.Translator;
namespace norveto
{
	/// <summary>
	/// DeleteItemDeliveryByGameServer message's answer message
	/// </summary>
	public sealed class AnsDeleteItemDeliveryByGameServer : IMessage
	{
		public const int nMsgID = 25195578;

		/// <summary>
		/// When true, the ID prefix is left out of the length, the output and the expected input,
		/// so writer and reader must agree on it.
		/// </summary>
		private bool bSubMessageFlag;
		public AnsHeader header = new AnsHeader();

		public AnsDeleteItemDeliveryByGameServer()
		{
			bSubMessageFlag = false;
		}

		public override int GetID() { return nMsgID; }

		public override string GetName()
		{
			return "AnsDeleteItemDeliveryByGameServer";
		}

		public override int GetLength()
		{
			int nLength = 0;

			if (!bSubMessageFlag) nLength += Serializer.GetIntLength(nMsgID);

			nLength += Serializer.GetMessageLength(header);

			return nLength;
		}

		public override void Save(BinaryWriter stream)
		{
			if (!bSubMessageFlag) stream.Write(IPAddress.HostToNetworkOrder(nMsgID));

			Serializer.SaveMessage(stream, header);
		}

		public override void Load(BinaryReader stream)
		{
			if (!bSubMessageFlag)
			{
				int nID = IPAddress.NetworkToHostOrder(stream.ReadInt32());

				if (nID != nMsgID)
				{
					throw (new XDRException("AnsDeleteItemDeliveryByGameServer.Load() - Invalid message identifier"));
				}
			}

			Serializer.LoadMessage(stream, header);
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
