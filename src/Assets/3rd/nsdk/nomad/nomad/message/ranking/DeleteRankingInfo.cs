/*
 * Describes one ranking record to remove and converts it to and from a binary stream through
 * Translator.Serializer. GetLength, Save and Load walk the fields in one fixed order, so the three
 * must change together. The sub-message flag decides whether a leading message ID is counted,
 * written and checked. ReqDeleteRankingMultiList builds its list from instances of this type.
 */
using System.IO;
using System.Net;

using XDR;

namespace norveto
{
    /// <summary>
    ///  특정 memberNo 로 등록된 특정 게임의 랭킹정보를 지운다.
    ///</summary>
    public sealed class DeleteRankingInfo : IMessage
    {
        public const int nMsgID = 168923242;
        /// <summary>
        /// False from construction, so a standalone instance carries its own ID. Writer and reader
        /// need the same setting, since it decides whether the first 4 bytes are the ID or gameNo.
        /// </summary>
        private bool bSubMessageFlag;

		/// <summary>
		/// 등록한 랭킹게임 번호
		/// </summary>
		public int gameNo;
		/// <summary>
		/// 등록한 랭킹 Factor(ReqPublishRankingMulti 에서 설정한 값)
		/// </summary>
		public int rankingFactor;
		/// <summary>
		/// 등록한 랭킹 주기(ReqPublishRankingMulti 에서 설정한 값)
		/// </summary>
		public string rankingPeriod;
		/// <summary>
		/// 등록한 memberNo
		/// </summary>
		public long memberNo;
        
        
        public DeleteRankingInfo()
        {
            this.bSubMessageFlag = false;
        }

        public override int GetID()
        {
            return nMsgID;
        }

        public override string GetName()
        {
            return "DeleteRankingInfo";
        }

        /// <summary>
        /// Must count exactly what Save writes, each field at the size Translator.Serializer
        /// reports, or a buffer sized from it will not fit the written bytes.
        /// </summary>
        public override int GetLength()
        {
            int nLength = 0;
            
            if ( this.bSubMessageFlag == false )
            {
                nLength += Translator.Serializer.GetIntLength( DeleteRankingInfo.nMsgID );
            }
            nLength += Translator.Serializer.GetIntLength( gameNo );
            nLength += Translator.Serializer.GetIntLength( rankingFactor );
            nLength += Translator.Serializer.GetStringLength( rankingPeriod, "utf-8" );
            nLength += Translator.Serializer.GetLongLength( memberNo );
            
            return nLength;
        }

        public override void Save(BinaryWriter stream)
        {
            if ( this.bSubMessageFlag == false )
            {
                // HostToNetworkOrder here is undone by NetworkToHostOrder in Load before the ID is
                // compared.
                stream.Write( IPAddress.HostToNetworkOrder( DeleteRankingInfo.nMsgID ) );
            }
            
            Translator.Serializer.SaveInt( stream, gameNo );
            Translator.Serializer.SaveInt( stream, rankingFactor );
            Translator.Serializer.SaveString( stream, rankingPeriod, "utf-8" );
            Translator.Serializer.SaveLong( stream, memberNo );
        }

        public override void Load( BinaryReader stream )
        {
            if ( this.bSubMessageFlag == false )
            {
                int nMessageID = System.Net.IPAddress.NetworkToHostOrder( stream.ReadInt32() );
                // Throws before any field is read, so on a mismatch every field keeps its earlier
                // value.
                if ( nMessageID != nMsgID )
                    throw new XDRException( "DeleteRankingInfo.Load() - Invalid message identifier" );
            }
            
            
            // Same order as Save: gameNo, rankingFactor, rankingPeriod with the same encoding
            // name, then memberNo.
            this.gameNo = Translator.Serializer.LoadInt( stream );
            this.rankingFactor = Translator.Serializer.LoadInt( stream );
            this.rankingPeriod = Translator.Serializer.LoadString( stream, "utf-8" );
            this.memberNo = Translator.Serializer.LoadLong( stream );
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
