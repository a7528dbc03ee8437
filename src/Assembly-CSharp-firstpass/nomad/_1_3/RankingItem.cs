/*
 * Holds one ranking entry: a Profile, a grade, a score stored as a double, a rank-change integer
 * and two UTF-8 strings. It converts the entry to and from a binary stream. GetLength, Save and
 * Load all use one order: message ID when the sub-message flag is clear, profile, rankingGrade,
 * rankingScore, rankChanged, rankingExtra, reserved. The ranking replies store lists of these and
 * create a new instance for each entry they load.
 */
using System.IO;
using System.Net;
using XDR;
using XDR.Translator;

namespace norveto
{
	public sealed class RankingItem : IMessage
	{
		public const int nMsgID = 233165482;

		public Profile profile = new Profile();
		public int rankingGrade;
		public double rankingScore;
		public int rankChanged;
		public string rankingExtra;
		public string reserved;
		/// <summary>
		/// When this flag is set, the leading ID is left out of GetLength, Save and Load alike.
		/// </summary>
		bool bSubMessageFlag = false;

		public RankingItem()
		{

		}

		public override int GetID()
		{
			return nMsgID;
		}

		public override string GetName()
		{
			return "RankingItem";
		}

		public override int GetLength()
		{
			int nLength = 0;
			if (!bSubMessageFlag)
			{
				nLength += Serializer.GetIntLength(nMsgID);
			}

			nLength += Serializer.GetMessageLength(profile);
			nLength += Serializer.GetIntLength(rankingGrade);
			nLength += Serializer.GetDoubleLength(rankingScore);
			nLength += Serializer.GetIntLength(rankChanged);
			// Both strings are sized with UTF-8, the same encoding Save and Load use, so the
			// computed length matches the bytes written.
			nLength += Serializer.GetStringLength(rankingExtra, "utf-8");
			nLength += Serializer.GetStringLength(reserved, "utf-8");

			return nLength;
		}

		public override void Save(BinaryWriter stream)
		{
			if (!bSubMessageFlag)
			{
				stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
			}

			Serializer.SaveMessage(stream, profile);

			Serializer.SaveInt(stream, rankingGrade);
			// rankingScore is a double and goes through the double routines, not the int ones. Its
			// size comes from GetDoubleLength.
			Serializer.SaveDouble(stream, rankingScore);
			Serializer.SaveInt(stream, rankChanged);
			Serializer.SaveString(stream, rankingExtra, "utf-8");
			Serializer.SaveString(stream, reserved, "utf-8");

		}

		public override void Load(BinaryReader stream)
		{
			if (!bSubMessageFlag)
			{
				int nRecvMID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
				if (nRecvMID != nMsgID)
				{
					throw new XDRException("RankingItem.Load() - Invalid message identifier");
				}
			}

			// profile is loaded into the object created at construction, so it is filled rather
			// than replaced.
			Serializer.LoadMessage(stream, profile);

			rankingGrade = Serializer.LoadInt(stream);
			rankingScore = Serializer.LoadDouble(stream);
			rankChanged = Serializer.LoadInt(stream);
			// The two strings are read in the same order Save writes them, rankingExtra before
			// reserved. Swapping them in only one method would exchange their values.
			rankingExtra = Serializer.LoadString(stream, "utf-8");
			reserved = Serializer.LoadString(stream, "utf-8");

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
