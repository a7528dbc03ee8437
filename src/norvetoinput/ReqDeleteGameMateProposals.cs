/*
 * Carries a game number, a member number and two lists of member numbers, proposers and acceptors,
 * as one request on a binary stream. Each list goes out as a four-byte big-endian count followed
 * by its entries, proposers first. GetLength, Save and Load must keep this sequence in step:
 * optional ID, header, gameNo, memberNo, then the two counted lists. Load clears each list before
 * it fills it, so reusing an instance replaces the old entries instead of appending to them.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Net;

using XDR;
using XDR.Translator;

namespace norveto
{
    public sealed class ReqDeleteGameMateProposals : IMessage
    {
		public const int	nMsgID = 214889466;
		/// <summary>
		/// When true, the ID prefix is left out of length, write and read together; writer and
		/// reader must agree.
		/// </summary>
		private bool		bSubMessageFlag;		

		public int		gameNo;
		public long		memberNo;
		/// <summary>
		/// Both lists start empty rather than null; they must stay non-null, since GetLength and
		/// Save take Count and run foreach over them.
		/// </summary>
		public List<long>		proposers = new List<long>();
public List<long>		acceptors = new List<long>();

		public ReqHeader		header = new ReqHeader();

		public ReqDeleteGameMateProposals() 
        {
			bSubMessageFlag = false; 
		}

		public override int GetID()
        {
			return nMsgID;
		}

		public override string GetName()
        {
			return "ReqDeleteGameMateProposals";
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
			// The fixed 4 counts the int count that Save writes with stream.Write before the
			// entries. For example, two proposers and no acceptors add 4, the two long entries,
			// then 4 more.
			nLength += 4;
				foreach (long _proposers in proposers)
                {
					nLength += Serializer.GetLongLength(_proposers);
				}
				nLength += 4;
				foreach (long _acceptors in acceptors)
                {
					nLength += Serializer.GetLongLength(_acceptors);
				}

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
			// The count goes out in big-endian, matching the NetworkToHostOrder read in Load; an
			// empty list writes a count of zero and no entries.
			stream.Write(IPAddress.HostToNetworkOrder(proposers.Count));foreach (long _proposers in proposers)
				{
					Serializer.SaveLong(stream, _proposers);
				}
				stream.Write(IPAddress.HostToNetworkOrder(acceptors.Count));foreach (long _acceptors in acceptors)
				{
					Serializer.SaveLong(stream, _acceptors);
				}
		}

		public override void Load(BinaryReader stream)
        {
			if (!bSubMessageFlag)
            {
				int nID = IPAddress.NetworkToHostOrder(stream.ReadInt32());

				if (nID != nMsgID) 
                {
					throw new XDRException("ReqDeleteGameMateProposals.Load() - Invalid message identifier");
				}
			}

			Serializer.LoadMessage(stream, header);
			gameNo = Serializer.LoadInt(stream);
			memberNo = Serializer.LoadLong(stream);
			// The count read here sets how many longs follow; a count of zero or less runs no
			// iterations and leaves the list empty.
			int _proposersListCount = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			// Clearing first means the list holds only the values from this stream; repeated
			// member numbers are kept in their order, not merged.
			proposers.Clear();
			for (int _proposersCount = 0; _proposersCount < _proposersListCount; _proposersCount++)
			{
				long _proposers = Serializer.LoadLong(stream);
				proposers.Add(_proposers);
			}
			// The acceptors count is read only after every proposer entry, in the same order Save
			// wrote them.
			int _acceptorsListCount = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			acceptors.Clear();
			for (int _acceptorsCount = 0; _acceptorsCount < _acceptorsListCount; _acceptorsCount++)
			{
				long _acceptors = Serializer.LoadLong(stream);
				acceptors.Add(_acceptors);
			}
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
