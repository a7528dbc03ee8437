/*
 * Serializes a request that carries a game number, a member and an opponent, with a matching
 * reader. The three methods GetLength, Save and Load have to stay aligned field by field: ID
 * prefix when not a sub-message, header, gameNo, memberNo, opponent. GetLength must count exactly
 * what Save writes, so a field added to one must be added to both, and Load must read it at the
 * same position.
 */
using System.IO;
using System.Net;

using XDR;
using XDR.Translator;

namespace norveto
{
    public sealed class ReqAcceptGameMate : IMessage
    {
		public const int	nMsgID = 14371754;
		/// <summary>
		/// Set through SetSubMessageFlag; when true, the four-byte ID prefix is left out of the
		/// length, the output and the input alike.
		/// </summary>
		private bool	bSubMessageFlag;		

		public int	gameNo;
		public long	memberNo;
		public long	opponent;

		public ReqHeader	header = new ReqHeader();

		public ReqAcceptGameMate() 
        {
			bSubMessageFlag = false; 
		}

		public override int GetID()
        {
			return nMsgID;
		}

		public override string GetName()
        {
			return "ReqAcceptGameMate";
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
			nLength += Serializer.GetLongLength(opponent);
			

			return nLength;
		}

		public override void Save(BinaryWriter stream)
        {
			if (!bSubMessageFlag)
            {
				stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
			}

			Serializer.SaveMessage(stream, header);
			Serializer.SaveInt(stream, gameNo);
			Serializer.SaveLong(stream, memberNo);
			Serializer.SaveLong(stream, opponent);
			
		}

		public override void Load(BinaryReader stream)
        {
			if (!bSubMessageFlag)
            {
				// The ID is read in network order and converted back to host order before the
				// comparison, matching how Save wrote it.
				int nID = IPAddress.NetworkToHostOrder(stream.ReadInt32());

				// Stops at a foreign ID rather than reading the rest as this layout; header,
				// gameNo, memberNo and opponent keep their previous values.
				if (nID != nMsgID) 
                {
					throw new XDRException("ReqAcceptGameMate.Load() - Invalid message identifier");
				}
			}

			Serializer.LoadMessage(stream, header);
			gameNo = Serializer.LoadInt(stream);
			memberNo = Serializer.LoadLong(stream);
			opponent = Serializer.LoadLong(stream);
			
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
