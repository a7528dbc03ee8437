/*
 * Encodes a request for a game number and a member with an offset, a count and a boolean
 * setProfile, and decodes the same layout back. The order is the big-endian ID unless the flag is
 * set, then the header, gameNo, memberNo, offset, count and setProfile, and it must be the same in
 * GetLength, Save and Load. gameNo, offset and count are all ints, so swapping two of them in one
 * method alone still decodes without error but mixes up their values.
 */
using System.IO;
using System.Net;

using XDR;
using XDR.Translator;

namespace norveto
{
    public sealed class ReqGetGameMates : IMessage
    {
		public const int	nMsgID = 29733050;
		/// <summary>
		/// With this flag true, the ID prefix is skipped in all three methods, and both ends must
		/// agree or every later field is read four bytes off.
		/// </summary>
		private bool	bSubMessageFlag;		

		public int	gameNo;
		public long	memberNo;
		public int	offset;
		public int	count;
		public bool	setProfile;

		public ReqHeader	header = new ReqHeader();

		public ReqGetGameMates() 
        {
			bSubMessageFlag = false; 
		}

		public override int GetID()
        {
			return nMsgID;
		}

		public override string GetName()
        {
			return "ReqGetGameMates";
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
			nLength += Serializer.GetIntLength(offset);
			nLength += Serializer.GetIntLength(count);
			// setProfile is the last field, so its size is the last to be added, matching its
			// position in Save and Load.
			nLength += Serializer.GetBooleanLength(setProfile);
			

			return nLength;
		}

		public override void Save(BinaryWriter stream)
        {
			if (!bSubMessageFlag)
            {
				// HostToNetworkOrder makes the ID big-endian, so the reader undoes it with
				// NetworkToHostOrder before comparing.
				stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
			}

			Serializer.SaveMessage(stream, header);
			Serializer.SaveInt(stream, gameNo);
			Serializer.SaveLong(stream, memberNo);
			Serializer.SaveInt(stream, offset);
			Serializer.SaveInt(stream, count);
			Serializer.SaveBoolean(stream, setProfile);
			
		}

		public override void Load(BinaryReader stream)
        {
			if (!bSubMessageFlag)
            {
				int nID = IPAddress.NetworkToHostOrder(stream.ReadInt32());

				// On a wrong ID the load throws before reading the header, so no field of this
				// instance is changed.
				if (nID != nMsgID) 
                {
					throw new XDRException("ReqGetGameMates.Load() - Invalid message identifier");
				}
			}

			Serializer.LoadMessage(stream, header);
			gameNo = Serializer.LoadInt(stream);
			memberNo = Serializer.LoadLong(stream);
			offset = Serializer.LoadInt(stream);
			count = Serializer.LoadInt(stream);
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
