/*
 * Packs a member number with a filter text, a sort value, an offset and a count into a request and
 * reads the same layout back from a binary stream. GetLength, Save and Load use one order: the
 * big-endian ID unless the sub-message flag is set, then the header, memberNo, filterOption,
 * sortOption, offset and count. sortOption, offset and count are all ints, so moving one of them
 * in only one method still decodes without error but puts values in the wrong fields.
 */
using System.IO;
using System.Net;

using XDR;
using XDR.Translator;

namespace norveto
{
    public sealed class ReqGetFolloweesInOption : IMessage
    {
		public const int	nMsgID = 107769706;
		/// <summary>
		/// With this set true, no ID is counted, written or read, and the reader must be configured
		/// the same way as the writer.
		/// </summary>
		private bool		bSubMessageFlag;		

		public long		memberNo;
		public string		filterOption;
		public int		sortOption;
		public int		offset;
		public int		count;

		public ReqHeader	header = new ReqHeader();

		public ReqGetFolloweesInOption() 
        {
			bSubMessageFlag = false; 
		}

		public override int GetID()
        {
			return nMsgID;
		}

		public override string GetName()
        {
			return "ReqGetFolloweesInOption";
		}

		public override int GetLength()
        {
			int nLength = 0;

			if (!bSubMessageFlag)
            {
				nLength += Serializer.GetIntLength(nMsgID);
			}

			nLength += Serializer.GetMessageLength(header);
			nLength += Serializer.GetLongLength(memberNo);
			// The same encoding name appears in SaveString and LoadString; GetLength must count
			// the string with the same encoding Save uses to write it.
			nLength += Serializer.GetStringLength(filterOption, "utf-8");
			nLength += Serializer.GetIntLength(sortOption);
			nLength += Serializer.GetIntLength(offset);
			nLength += Serializer.GetIntLength(count);
			

			return nLength;
		}

		public override void Save(BinaryWriter stream)
        {
			if (!bSubMessageFlag)
            {
				// The ID is written in network order so the NetworkToHostOrder call in Load
				// recovers it exactly.
				stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
			}

			Serializer.SaveMessage(stream, header);
			Serializer.SaveLong(stream, memberNo);
			Serializer.SaveString(stream, filterOption, "utf-8");
			Serializer.SaveInt(stream, sortOption);
			Serializer.SaveInt(stream, offset);
			Serializer.SaveInt(stream, count);
			
		}

		public override void Load(BinaryReader stream)
        {
			if (!bSubMessageFlag)
            {
				int nID = IPAddress.NetworkToHostOrder(stream.ReadInt32());

				// A wrong ID throws before any field is read, so memberNo, filterOption and the
				// rest keep their earlier values.
				if (nID != nMsgID) 
                {
					throw new XDRException("ReqGetFolloweesInOption.Load() - Invalid message identifier");
				}
			}

			Serializer.LoadMessage(stream, header);
			memberNo = Serializer.LoadLong(stream);
			filterOption = Serializer.LoadString(stream, "utf-8");
			sortOption = Serializer.LoadInt(stream);
			offset = Serializer.LoadInt(stream);
			count = Serializer.LoadInt(stream);
			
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
