/*
 * Serializes a ranking query over a list of member numbers with a header, a requester, a game
 * number, a nested RankingKey and a past flag, to and from a binary stream. The list goes out as a
 * 4-byte count followed by each number, and Load reads that count to rebuild it. GetLength sums
 * the same parts Save writes. Unlike ReqGetRankingListByMemberNoList it has no offset and count,
 * so its layout ends at the past flag.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Net;

using XDR;

namespace norveto
{
    /// <summary>
    ///  회원번호 리스트에 해당하는 회원의 랭킹정보 (상세)
    ///</summary>
    public sealed class ReqGetRankingListByMemberNoList2 : IMessage
    {
        public const int nMsgID = 94181274;
        private bool bSubMessageFlag;

        /// <summary>
        /// Header and rankingKey are created here because Load fills these instances in place.
        /// </summary>
        public ReqHeader header = new ReqHeader();
		/// <summary>
		/// Sits where ReqGetRankingListByMemberNoList places targetMemberNo, so both layouts are
		/// the same up to the list.
		/// </summary>
		public long requesterMemberNo;
		/// <summary>
		/// 회원번호 리스트 10명 이하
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
        
        public ReqGetRankingListByMemberNoList2()
        {
            this.bSubMessageFlag = false;
        }

        public override int GetID()
        {
            return nMsgID;
        }

        public override string GetName()
        {
            return "ReqGetRankingListByMemberNoList2";
        }

        public override int GetLength()
        {
            int nLength = 0;
            
            if ( this.bSubMessageFlag == false )
            {
                nLength += Translator.Serializer.GetIntLength( ReqGetRankingListByMemberNoList2.nMsgID );
            }
            nLength += Translator.Serializer.GetMessageLength( header );
            nLength += Translator.Serializer.GetLongLength( requesterMemberNo );
            // Count prefix of 4 bytes. If GetLongLength gives 8, ten numbers add 4 + 10 × 8 = 84,
            // and an empty list adds only 4.
            nLength += 4;
            foreach ( long entry in memberNoList )
            {
                nLength += Translator.Serializer.GetLongLength( entry );
            }
            nLength += Translator.Serializer.GetIntLength( gameNo );
            nLength += Translator.Serializer.GetMessageLength( rankingKey );
            nLength += Translator.Serializer.GetBooleanLength( past );
            
            return nLength;
        }

        public override void Save(BinaryWriter stream)
        {
            if ( this.bSubMessageFlag == false )
            {
                stream.Write( IPAddress.HostToNetworkOrder( ReqGetRankingListByMemberNoList2.nMsgID ) );
            }
            
            Translator.Serializer.SaveMessage( stream, header );
            Translator.Serializer.SaveLong( stream, requesterMemberNo );
            // The count written here is what Load uses to size the list, so the list must stay
            // unchanged between GetLength and Save.
            stream.Write( IPAddress.HostToNetworkOrder( memberNoList.Count ) );
            foreach ( long entry in this.memberNoList )
            {
                Translator.Serializer.SaveLong( stream, entry );
            }
            Translator.Serializer.SaveInt( stream, gameNo );
            Translator.Serializer.SaveMessage( stream, rankingKey );
            Translator.Serializer.SaveBoolean( stream, past );
        }

        public override void Load( BinaryReader stream )
        {
            if ( this.bSubMessageFlag == false )
            {
                int nMessageID = System.Net.IPAddress.NetworkToHostOrder( stream.ReadInt32() );
                // A mismatch throws before the header is read, so no field changes.
                if ( nMessageID != nMsgID )
                    throw new XDRException( "ReqGetRankingListByMemberNoList2.Load() - Invalid message identifier" );
            }
            
            
            Translator.Serializer.LoadMessage( stream, header );
            this.requesterMemberNo = Translator.Serializer.LoadLong( stream );
            // Clearing first stops a reused instance from keeping numbers from an earlier Load.
            memberNoList.Clear();
            // Zero or a negative count leaves the list empty since the loop does not run.
            int iMemberNoListLen = System.Net.IPAddress.NetworkToHostOrder( stream.ReadInt32() );
            for (int i = 0; i < iMemberNoListLen; i++)
            {
                long entry = Translator.Serializer.LoadLong( stream );
                this.memberNoList.Add( entry );
            }
            this.gameNo = Translator.Serializer.LoadInt( stream );
            Translator.Serializer.LoadMessage( stream, rankingKey );
            this.past = Translator.Serializer.LoadBoolean( stream );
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
