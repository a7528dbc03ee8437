/*
 * Serializes a ranking query aimed at one member, carrying a header, requester and target member
 * numbers, a game number, a nested RankingKey and up and down values, to and from a binary stream.
 * GetLength, Save and Load visit these parts in one fixed order through Translator.Serializer,
 * with a leading message ID only when the sub-message flag is off. It has no past flag, which is
 * the only layout difference from ReqGetRankingListNearMember2.
 */
using System.IO;
using System.Net;

using XDR;

namespace norveto
{
    /// <summary>
    ///  특정 회원번호의 일간 또는 주간 랭킹을 구한다.(특정 회원번호의 랭킹 근방에 있는 회원의 랭킹리스트를 얻어온다. requester와 랭킹을 조회하는 대상 회원이 같을 경우 현재 등수만 응답한다.)
    ///</summary>
    public sealed class ReqGetRankingListNearMember : IMessage
    {
        public const int nMsgID = 171197306;
        private bool bSubMessageFlag;

        /// <summary>
        /// Header and rankingKey are created here because Load fills them in place.
        /// </summary>
        public ReqHeader header = new ReqHeader();
        /// <summary>
        /// Both member numbers go through SaveLong, so swapping their lines in only one method
        /// would not fail but would exchange the two values.
        /// </summary>
        public long requesterMemberNo;
		/// <summary>
		/// 조회 대상 회원번호
		/// </summary>
		public long memberNo;
		/// <summary>
		/// 랭킹 게임 번호
		/// </summary>
		public int gameNo;
		public RankingKey rankingKey = new RankingKey();
		/// <summary>
		/// 어떤 등수부터;
		/// </summary>
		public int up;
		/// <summary>
		/// 어떤 등수까지;
		/// </summary>
		public int down;

        public ReqGetRankingListNearMember()
        {
            this.bSubMessageFlag = false;
        }

        public override int GetID()
        {
            return nMsgID;
        }

        public override string GetName()
        {
            return "ReqGetRankingListNearMember";
        }

        /// <summary>
        /// Counts every part at the size Translator.Serializer reports, in Save's order, so the
        /// total equals the bytes Save produces.
        /// </summary>
        public override int GetLength()
        {
            int nLength = 0;
            
            if ( this.bSubMessageFlag == false )
            {
                nLength += Translator.Serializer.GetIntLength( ReqGetRankingListNearMember.nMsgID );
            }
            nLength += Translator.Serializer.GetMessageLength( header );
            nLength += Translator.Serializer.GetLongLength( requesterMemberNo );
            nLength += Translator.Serializer.GetLongLength( memberNo );
            nLength += Translator.Serializer.GetIntLength( gameNo );
            nLength += Translator.Serializer.GetMessageLength( rankingKey );
            nLength += Translator.Serializer.GetIntLength( up );
            nLength += Translator.Serializer.GetIntLength( down );
            
            return nLength;
        }

        public override void Save(BinaryWriter stream)
        {
            if ( this.bSubMessageFlag == false )
            {
                // Pairs with NetworkToHostOrder in Load, which compares the result against nMsgID.
                stream.Write( IPAddress.HostToNetworkOrder( ReqGetRankingListNearMember.nMsgID ) );
            }
            
            Translator.Serializer.SaveMessage( stream, header );
            Translator.Serializer.SaveLong( stream, requesterMemberNo );
            Translator.Serializer.SaveLong( stream, memberNo );
            Translator.Serializer.SaveInt( stream, gameNo );
            Translator.Serializer.SaveMessage( stream, rankingKey );
            Translator.Serializer.SaveInt( stream, up );
            Translator.Serializer.SaveInt( stream, down );
        }

        public override void Load( BinaryReader stream )
        {
            if ( this.bSubMessageFlag == false )
            {
                int nMessageID = System.Net.IPAddress.NetworkToHostOrder( stream.ReadInt32() );
                // A mismatch throws before the header is read, so no field is changed.
                if ( nMessageID != nMsgID )
                    throw new XDRException( "ReqGetRankingListNearMember.Load() - Invalid message identifier" );
            }
            
            
            Translator.Serializer.LoadMessage( stream, header );
            this.requesterMemberNo = Translator.Serializer.LoadLong( stream );
            this.memberNo = Translator.Serializer.LoadLong( stream );
            this.gameNo = Translator.Serializer.LoadInt( stream );
            Translator.Serializer.LoadMessage( stream, rankingKey );
            // up is read before down, as Save writes them. Both are ints of the same size, so a
            // swap would go unnoticed on the wire.
            this.up = Translator.Serializer.LoadInt( stream );
            this.down = Translator.Serializer.LoadInt( stream );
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
