/*
 * Serializes a ranking query aimed at one member, with a header, requester and target member
 * numbers, a game number, a nested RankingKey, a past flag and up and down values, to and from a
 * binary stream. GetLength, Save and Load handle the parts in one fixed order through
 * Translator.Serializer, and the sub-message flag decides whether a leading message ID is
 * included. The layout is that of ReqGetRankingListNearMember with a boolean inserted after
 * rankingKey.
 */
using System.IO;
using System.Net;

using XDR;

namespace norveto
{
    /// <summary>
    ///  특정 회원번호의 일간 또는 주간 랭킹에 해당하는 순위 목록을 구한다. (상세)
    ///</summary>
    public sealed class ReqGetRankingListNearMember2 : IMessage
    {
        public const int nMsgID = 4389770;
        /// <summary>
        /// False from construction. Writer and reader must agree on it, since it decides whether
        /// the first 4 bytes are the ID or the header.
        /// </summary>
        private bool bSubMessageFlag;

        /// <summary>
        /// Header and rankingKey are created here because Load fills them in place.
        /// </summary>
        public ReqHeader header = new ReqHeader();
        public long requesterMemberNo;
		/// <summary>
		/// 랭킹을 조회할 대상 회원번호
		/// </summary>
		public long memberNo;
		/// <summary>
		/// 랭킹 게임 번호
		/// </summary>
		public int gameNo;
		public RankingKey rankingKey = new RankingKey();
		/// <summary>
		/// 지나간 것을 조회할지(true) 현재 것을 조회할지(false)
		/// </summary>
		public bool past;
		/// <summary>
		/// 어떤 것 부터?, 이전 조회 목록의 가장 내림차순 (낮아짐)
		/// </summary>
		public int up;
		/// <summary>
		/// 어떤 것까지?, 이전 조회 목록의 가장 오름차순 (높아짐)
		/// </summary>
		public int down;

        public ReqGetRankingListNearMember2()
        {
            this.bSubMessageFlag = false;
        }

        public override int GetID()
        {
            return nMsgID;
        }

        public override string GetName()
        {
            return "ReqGetRankingListNearMember2";
        }

        public override int GetLength()
        {
            int nLength = 0;
            
            if ( this.bSubMessageFlag == false )
            {
                nLength += Translator.Serializer.GetIntLength( ReqGetRankingListNearMember2.nMsgID );
            }
            nLength += Translator.Serializer.GetMessageLength( header );
            nLength += Translator.Serializer.GetLongLength( requesterMemberNo );
            nLength += Translator.Serializer.GetLongLength( memberNo );
            nLength += Translator.Serializer.GetIntLength( gameNo );
            nLength += Translator.Serializer.GetMessageLength( rankingKey );
            // past is counted between rankingKey and up, the place Save and Load use for it.
            nLength += Translator.Serializer.GetBooleanLength( past );
            nLength += Translator.Serializer.GetIntLength( up );
            nLength += Translator.Serializer.GetIntLength( down );
            
            return nLength;
        }

        public override void Save(BinaryWriter stream)
        {
            if ( this.bSubMessageFlag == false )
            {
                // HostToNetworkOrder here is undone by NetworkToHostOrder in Load before the ID
                // check.
                stream.Write( IPAddress.HostToNetworkOrder( ReqGetRankingListNearMember2.nMsgID ) );
            }
            
            Translator.Serializer.SaveMessage( stream, header );
            // requesterMemberNo and memberNo both go through SaveLong, so swapping them in just
            // one method would exchange the values without any error.
            Translator.Serializer.SaveLong( stream, requesterMemberNo );
            Translator.Serializer.SaveLong( stream, memberNo );
            Translator.Serializer.SaveInt( stream, gameNo );
            Translator.Serializer.SaveMessage( stream, rankingKey );
            Translator.Serializer.SaveBoolean( stream, past );
            Translator.Serializer.SaveInt( stream, up );
            Translator.Serializer.SaveInt( stream, down );
        }

        public override void Load( BinaryReader stream )
        {
            if ( this.bSubMessageFlag == false )
            {
                int nMessageID = System.Net.IPAddress.NetworkToHostOrder( stream.ReadInt32() );
                // Throws before any field is read, so a failed check leaves the previous values.
                if ( nMessageID != nMsgID )
                    throw new XDRException( "ReqGetRankingListNearMember2.Load() - Invalid message identifier" );
            }
            
            
            Translator.Serializer.LoadMessage( stream, header );
            this.requesterMemberNo = Translator.Serializer.LoadLong( stream );
            this.memberNo = Translator.Serializer.LoadLong( stream );
            this.gameNo = Translator.Serializer.LoadInt( stream );
            Translator.Serializer.LoadMessage( stream, rankingKey );
            // Reading past here keeps Save's order. Without it, up would take the boolean's bytes
            // and every later value would be off.
            this.past = Translator.Serializer.LoadBoolean( stream );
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
