/*
 * Moves a request with a game number, a member number and a boolean setProfile to and from a
 * binary stream. All three of GetLength, Save and Load use the same order: the big-endian message
 * ID unless the sub-message flag is set, then the header, gameNo, memberNo and setProfile. Any
 * change to the field order has to be made in all three at once, because the reader only learns
 * where a field starts from the position it reads next.
 */
using System.IO;
using System.Net;

using XDR;
using XDR.Translator;

namespace norveto
{
    public sealed class ReqGetSentGameMateProposals : IMessage
    {
		public const int	nMsgID = 107041642;
		/// <summary>
		/// A true value omits the four-byte ID prefix everywhere; a writer and a reader set
		/// differently misread the header by four bytes.
		/// </summary>
		private bool	bSubMessageFlag;		

		public int	gameNo;
		public long	memberNo;
		public bool	setProfile;

		public ReqHeader	header = new ReqHeader();

		public ReqGetSentGameMateProposals() 
        {
			bSubMessageFlag = false; 
		}

		public override int GetID()
        {
			return nMsgID;
		}

		public override string GetName()
        {
			return "ReqGetSentGameMateProposals";
		}

		public override int GetLength()
        {
			int nLength = 0;

			if (!bSubMessageFlag)
            {
				nLength += Serializer.GetIntLength(nMsgID);
			}

			nLength += Serializer.GetMessageLength(header);
			nLength += Serializer.GetIntLength(gameNo);
			nLength += Serializer.GetLongLength(memberNo);
			nLength += Serializer.GetBooleanLength(setProfile);
			

			return nLength;
		}

		public override void Save(BinaryWriter stream)
        {
			if (!bSubMessageFlag)
            {
				// For example, an ID of 1 goes out as bytes 00 00 00 01 on any host.
				stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
			}

			Serializer.SaveMessage(stream, header);
			Serializer.SaveInt(stream, gameNo);
			Serializer.SaveLong(stream, memberNo);
			Serializer.SaveBoolean(stream, setProfile);
			
		}

		public override void Load(BinaryReader stream)
        {
			if (!bSubMessageFlag)
            {
				int nID = IPAddress.NetworkToHostOrder(stream.ReadInt32());

				// A mismatch throws XDRException before any field is read, leaving the header and
				// fields unchanged.
				if (nID != nMsgID) 
                {
					throw new XDRException("ReqGetSentGameMateProposals.Load() - Invalid message identifier");
				}
			}

			Serializer.LoadMessage(stream, header);
			gameNo = Serializer.LoadInt(stream);
			memberNo = Serializer.LoadLong(stream);
			setProfile = Serializer.LoadBoolean(stream);
			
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
