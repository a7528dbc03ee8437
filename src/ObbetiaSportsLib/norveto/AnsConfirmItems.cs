/*
 * Reads and writes a reply consisting of an answer header followed by an item delivery result,
 * framed by a big-endian message ID unless the instance is nested. Both parts are delegated to
 * Translator.Serializer in a fixed order. Because there are no tags, Save and Load must keep that
 * order, and GetLength must sum the same parts, or readers will misalign.
 */
namespace norveto
{
	using norveto;
	using System.IO;
	using System.Net;
	using XDR;
	
	// message ID -> 165979562
	public sealed class AnsConfirmItems : IMessage
	{
		/// <summary>
		/// Load matches the first int of the stream against this value and throws XDRException when
		/// they differ.
		/// </summary>
		public const int nMsgID = 165979562;
		private bool bSubMessageFlag = false;

		public AnsHeader header = new AnsHeader();
		public ItemDeliveryResult itemDeliveryResult = new ItemDeliveryResult();

		public AnsConfirmItems() : base()
		{
			this.bSubMessageFlag = false;
		}

		public override int GetID() 
		{
			return nMsgID;
		}
		public override string GetName() 
		{
			return "AnsConfirmItems";
		}

		public override int GetLength() 
		{
			int length = 0;
			if (!this.bSubMessageFlag)
			{
				length += Translator.Serializer.GetIntLength(nMsgID);
			}			
			length += Translator.Serializer.GetMessageLength(header);
			length += Translator.Serializer.GetMessageLength(itemDeliveryResult);
			return length;
		}
				
		public override void Save(BinaryWriter stream) 
		{
			// Skipping the ID when nested lets the enclosing message write this body inline.
			// GetLength and Load skip it under the same condition.
			if (!this.bSubMessageFlag)
			{	
				// Write message id
				stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
			}			
			// Header
			Translator.Serializer.SaveMessage(stream, header);

			Translator.Serializer.SaveMessage(stream, itemDeliveryResult);

		}
				
		public override void Load(BinaryReader stream) 
		{
			if (!(this.bSubMessageFlag)) { 
				// Message ID 
				int nTempMsgID = IPAddress.NetworkToHostOrder(stream.ReadInt32()); 
				// The ID is read with ReadInt32, so a stream holding fewer than four bytes throws
				// EndOfStreamException before this comparison is reached.
				if (nTempMsgID != nMsgID) 
				{ 
					throw new XDRException("AnsConfirmItems.Load() - Invalid message identifier"); 
				} 
			} 
			
			// Header
			Translator.Serializer.LoadMessage(stream, header);

			Translator.Serializer.LoadMessage(stream, itemDeliveryResult);

		}
		
		public override void SetSubMessageFlag(bool bSubMessageFlag)
		{
			this.bSubMessageFlag = bSubMessageFlag;
		}
		public override bool GetSubMessageFlag()
		{
			return this.bSubMessageFlag;
		}				
	}
}
