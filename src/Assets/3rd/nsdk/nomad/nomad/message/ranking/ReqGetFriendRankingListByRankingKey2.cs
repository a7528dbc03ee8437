/*
 * Serializes a ranking query keyed by member, game and a nested RankingKey, with a past flag and
 * an offset and count, to and from a binary stream. Save and Load handle the optional message ID,
 * then the header, then the fields in one fixed order through Translator.Serializer, and GetLength
 * sums the same parts. After the ID, its byte layout is the same as that of
 * ReqGetGameMateRankingListByRankingKey2, so only the message ID tells the two apart on the wire.
 */
using System.IO;
using System.Net;

using XDR;

namespace norveto
{
    /// <summary>
    ///  랭킹키에 해당하는 나와 친구들에 대한 랭킹정보를 구한다.
    ///</summary>
    public sealed class ReqGetFriendRankingListByRankingKey2 : IMessage
    {
        public const int nMsgID = 39849754;
        private bool bSubMessageFlag;

        /// <summary>
        /// Header and rankingKey are created here because Load fills them in place rather than
        /// assigning new ones.
        /// </summary>
        public ReqHeader header = new ReqHeader();
		/// <summary>
		/// 닉네임의 회원번호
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
		/// offset
		/// </summary>
		public int offset;
		/// <summary>
		/// 갯수
		/// </summary>
		public int count;
        
        
        public ReqGetFriendRankingListByRankingKey2()
        {
            this.bSubMessageFlag = false;
        }

        public override int GetID()
        {
            return nMsgID;
        }

        public override string GetName()
        {
            return "ReqGetFriendRankingListByRankingKey2";
        }

        /// <summary>
        /// Adds each part at the size Translator.Serializer reports, in the order Save writes them.
        /// A part added to Save but not here would leave the computed length short.
        /// </summary>
        public override int GetLength()
        {
            int nLength = 0;
            
            if ( this.bSubMessageFlag == false )
            {
                nLength += Translator.Serializer.GetIntLength( ReqGetFriendRankingListByRankingKey2.nMsgID );
            }
            nLength += Translator.Serializer.GetMessageLength( header );
            nLength += Translator.Serializer.GetLongLength( memberNo );
            nLength += Translator.Serializer.GetIntLength( gameNo );
            nLength += Translator.Serializer.GetMessageLength( rankingKey );
            // The boolean is counted between rankingKey and offset, matching where Save and Load
            // place it.
            nLength += Translator.Serializer.GetBooleanLength( past );
            nLength += Translator.Serializer.GetIntLength( offset );
            nLength += Translator.Serializer.GetIntLength( count );
            
            return nLength;
        }

        public override void Save(BinaryWriter stream)
        {
            if ( this.bSubMessageFlag == false )
            {
                // The ID goes through HostToNetworkOrder, and Load undoes it with
                // NetworkToHostOrder before comparing.
                stream.Write( IPAddress.HostToNetworkOrder( ReqGetFriendRankingListByRankingKey2.nMsgID ) );
            }
            
            Translator.Serializer.SaveMessage( stream, header );
            Translator.Serializer.SaveLong( stream, memberNo );
            Translator.Serializer.SaveInt( stream, gameNo );
            Translator.Serializer.SaveMessage( stream, rankingKey );
            Translator.Serializer.SaveBoolean( stream, past );
            Translator.Serializer.SaveInt( stream, offset );
            Translator.Serializer.SaveInt( stream, count );
        }

        public override void Load( BinaryReader stream )
        {
            if ( this.bSubMessageFlag == false )
            {
                int nMessageID = System.Net.IPAddress.NetworkToHostOrder( stream.ReadInt32() );
                // A mismatch stops before the header is read, so no field is changed.
                if ( nMessageID != nMsgID )
                    throw new XDRException( "ReqGetFriendRankingListByRankingKey2.Load() - Invalid message identifier" );
            }
            
            
            // Reading order must mirror Save exactly. Moving one line shifts every later field.
            Translator.Serializer.LoadMessage( stream, header );
            this.memberNo = Translator.Serializer.LoadLong( stream );
            this.gameNo = Translator.Serializer.LoadInt( stream );
            Translator.Serializer.LoadMessage( stream, rankingKey );
            this.past = Translator.Serializer.LoadBoolean( stream );
            this.offset = Translator.Serializer.LoadInt( stream );
            this.count = Translator.Serializer.LoadInt( stream );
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
