/*
 * Serializes a ranking query made of a header, member and game numbers, a nested RankingKey and an
 * offset and count, to and from a binary stream. GetLength, Save and Load visit the same parts in
 * the same order through Translator.Serializer, and the sub-message flag decides whether a leading
 * message ID is included. It has no past flag, so its layout is one boolean shorter than that of
 * ReqGetGameMateRankingListByRankingKey2, and the two are not interchangeable.
 */
using System.IO;
using System.Net;

using XDR;

namespace norveto
{
    /// <summary>
    ///  진행중인 게임의 게임 메이트간 랭킹을 구한다.
    ///</summary>
    public sealed class ReqGetGameMateRankingListByRankingKey : IMessage
    {
        public const int nMsgID = 163515642;
        private bool bSubMessageFlag;

        /// <summary>
        /// Header and rankingKey are built here because Load fills the existing instances rather
        /// than creating new ones.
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
		/// offset
		/// </summary>
		public int offset;
		/// <summary>
		/// 갯수
		/// </summary>
		public int count;
        
        
        public ReqGetGameMateRankingListByRankingKey()
        {
            this.bSubMessageFlag = false;
        }

        public override int GetID()
        {
            return nMsgID;
        }

        public override string GetName()
        {
            return "ReqGetGameMateRankingListByRankingKey";
        }

        /// <summary>
        /// Counts each part at the size Translator.Serializer reports, matching Save item for item,
        /// so the result equals the bytes Save produces.
        /// </summary>
        public override int GetLength()
        {
            int nLength = 0;
            
            if ( this.bSubMessageFlag == false )
            {
                nLength += Translator.Serializer.GetIntLength( ReqGetGameMateRankingListByRankingKey.nMsgID );
            }
            nLength += Translator.Serializer.GetMessageLength( header );
            nLength += Translator.Serializer.GetLongLength( memberNo );
            nLength += Translator.Serializer.GetIntLength( gameNo );
            nLength += Translator.Serializer.GetMessageLength( rankingKey );
            nLength += Translator.Serializer.GetIntLength( offset );
            nLength += Translator.Serializer.GetIntLength( count );
            
            return nLength;
        }

        public override void Save(BinaryWriter stream)
        {
            if ( this.bSubMessageFlag == false )
            {
                // Written through HostToNetworkOrder so that NetworkToHostOrder in Load gives back
                // the same value for the check.
                stream.Write( IPAddress.HostToNetworkOrder( ReqGetGameMateRankingListByRankingKey.nMsgID ) );
            }
            
            Translator.Serializer.SaveMessage( stream, header );
            Translator.Serializer.SaveLong( stream, memberNo );
            Translator.Serializer.SaveInt( stream, gameNo );
            Translator.Serializer.SaveMessage( stream, rankingKey );
            Translator.Serializer.SaveInt( stream, offset );
            Translator.Serializer.SaveInt( stream, count );
        }

        public override void Load( BinaryReader stream )
        {
            if ( this.bSubMessageFlag == false )
            {
                int nMessageID = System.Net.IPAddress.NetworkToHostOrder( stream.ReadInt32() );
                // Throws before reading anything else, so on a mismatch every field keeps its
                // previous value.
                if ( nMessageID != nMsgID )
                    throw new XDRException( "ReqGetGameMateRankingListByRankingKey.Load() - Invalid message identifier" );
            }
            
            
            Translator.Serializer.LoadMessage( stream, header );
            this.memberNo = Translator.Serializer.LoadLong( stream );
            this.gameNo = Translator.Serializer.LoadInt( stream );
            Translator.Serializer.LoadMessage( stream, rankingKey );
            // Here offset follows rankingKey directly, with no boolean between them.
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
