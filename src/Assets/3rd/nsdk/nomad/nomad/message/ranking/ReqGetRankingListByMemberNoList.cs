/*
 * Serializes a ranking query over a list of member numbers, together with a header, a target
 * member, a game number, a nested RankingKey, a past flag and an offset and count. Save writes the
 * optional message ID, the header and the target, then a 4-byte count followed by each member
 * number, then the remaining fields. Load reads the same sequence and rebuilds the list, and
 * GetLength sums the same parts. The sub-message flag decides whether the ID is present.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Net;

using XDR;

namespace norveto
{
    /// <summary>
    ///  회원번호 리스트에 해당하는 회원의 랭킹정보
    ///</summary>
    public sealed class ReqGetRankingListByMemberNoList : IMessage
    {
        public const int nMsgID = 221511802;
        private bool bSubMessageFlag;

        /// <summary>
        /// Header and rankingKey are created here because Load fills them in place instead of
        /// assigning new objects.
        /// </summary>
        public ReqHeader header = new ReqHeader();
		/// <summary>
		/// TargetMemberNo를 비우면 요청자를 targetMemberNo로 한다.
		/// </summary>
		public long targetMemberNo;
		/// <summary>
		/// 회원번호 리스트 5명 제한
		/// </summary>
		public List<long> memberNoList = new List<long>();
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
        
        
        public ReqGetRankingListByMemberNoList()
        {
            this.bSubMessageFlag = false;
        }

        public override int GetID()
        {
            return nMsgID;
        }

        public override string GetName()
        {
            return "ReqGetRankingListByMemberNoList";
        }

        /// <summary>
        /// Adds the header, the target, the list and the rest at the sizes Translator.Serializer
        /// reports, in exactly the order Save writes them.
        /// </summary>
        public override int GetLength()
        {
            int nLength = 0;
            
            if ( this.bSubMessageFlag == false )
            {
                nLength += Translator.Serializer.GetIntLength( ReqGetRankingListByMemberNoList.nMsgID );
            }
            nLength += Translator.Serializer.GetMessageLength( header );
            nLength += Translator.Serializer.GetLongLength( targetMemberNo );
            // These are the 4 bytes of the count prefix. If GetLongLength gives 8, a list of three
            // numbers adds 4 + 3 × 8 = 28, and an empty list adds just 4.
            nLength += 4;
            foreach ( long entry in memberNoList )
            {
                nLength += Translator.Serializer.GetLongLength( entry );
            }
            nLength += Translator.Serializer.GetIntLength( gameNo );
            nLength += Translator.Serializer.GetMessageLength( rankingKey );
            nLength += Translator.Serializer.GetBooleanLength( past );
            nLength += Translator.Serializer.GetIntLength( offset );
            nLength += Translator.Serializer.GetIntLength( count );
            
            return nLength;
        }

        public override void Save(BinaryWriter stream)
        {
            if ( this.bSubMessageFlag == false )
            {
                stream.Write( IPAddress.HostToNetworkOrder( ReqGetRankingListByMemberNoList.nMsgID ) );
            }
            
            Translator.Serializer.SaveMessage( stream, header );
            Translator.Serializer.SaveLong( stream, targetMemberNo );
            // Load reads this count to know how many numbers follow, so the list must not change
            // between GetLength and Save.
            stream.Write( IPAddress.HostToNetworkOrder( memberNoList.Count ) );
            foreach ( long entry in this.memberNoList )
            {
                Translator.Serializer.SaveLong( stream, entry );
            }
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
                // A mismatch throws before the header is read, leaving every field unchanged.
                if ( nMessageID != nMsgID )
                    throw new XDRException( "ReqGetRankingListByMemberNoList.Load() - Invalid message identifier" );
            }
            
            
            Translator.Serializer.LoadMessage( stream, header );
            this.targetMemberNo = Translator.Serializer.LoadLong( stream );
            // Cleared first so that a reused instance does not keep numbers from an earlier Load.
            memberNoList.Clear();
            // A count of zero or less leaves the list empty because the loop does not run.
            int iMemberNoListLen = System.Net.IPAddress.NetworkToHostOrder( stream.ReadInt32() );
            for (int i = 0; i < iMemberNoListLen; i++)
            {
                long entry = Translator.Serializer.LoadLong( stream );
                this.memberNoList.Add( entry );
            }
            // gameNo comes only after the whole list, so the count must match the numbers actually
            // written, or every later field is read from the wrong bytes.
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
