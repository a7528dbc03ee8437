/*
 * Serializes a relation query between two members, made of a header plus a requesting and a target
 * member number, to and from a binary stream. GetLength, Save and Load handle the parts in the
 * same order through Translator.Serializer, with a leading message ID only when the sub-message
 * flag is off.
 */
using System.IO;
using System.Net;

using XDR;

namespace norveto
{
    /// <summary>
    ///  회원의 관계정보(성립, 호의)
    ///</summary>
    public sealed class ReqGetBothRelation : IMessage
    {
        public const int nMsgID = 194789738;
        private bool bSubMessageFlag;

        /// <summary>
        /// Created here because Load fills this instance in place rather than assigning a new one.
        /// </summary>
        public ReqHeader header = new ReqHeader();
		/// <summary>
		/// 요청자
		/// </summary>
		public long memberNo;
		/// <summary>
		/// 관계를 조회하려는 회원번호
		/// </summary>
		public long targetMemberNo;
        
        public ReqGetBothRelation()
        {
            this.bSubMessageFlag = false;
        }

        public override int GetID()
        {
            return nMsgID;
        }

        public override string GetName()
        {
            return "ReqGetBothRelation";
        }

        /// <summary>
        /// Counts the header and both member numbers at the sizes Translator.Serializer reports,
        /// matching what Save writes.
        /// </summary>
        public override int GetLength()
        {
            int nLength = 0;
            
            if ( this.bSubMessageFlag == false )
            {
                nLength += Translator.Serializer.GetIntLength( ReqGetBothRelation.nMsgID );
            }
            nLength += Translator.Serializer.GetMessageLength( header );
            nLength += Translator.Serializer.GetLongLength( memberNo );
            nLength += Translator.Serializer.GetLongLength( targetMemberNo );
            
            return nLength;
        }

        public override void Save(BinaryWriter stream)
        {
            if ( this.bSubMessageFlag == false )
            {
                // Pairs with NetworkToHostOrder in Load, which checks the result against nMsgID.
                stream.Write( IPAddress.HostToNetworkOrder( ReqGetBothRelation.nMsgID ) );
            }
            
            Translator.Serializer.SaveMessage( stream, header );
            Translator.Serializer.SaveLong( stream, memberNo );
            Translator.Serializer.SaveLong( stream, targetMemberNo );
        }

        public override void Load( BinaryReader stream )
        {
            if ( this.bSubMessageFlag == false )
            {
                int nMessageID = System.Net.IPAddress.NetworkToHostOrder( stream.ReadInt32() );
                // A mismatch throws before the header is read, so no field changes.
                if ( nMessageID != nMsgID )
                    throw new XDRException( "ReqGetBothRelation.Load() - Invalid message identifier" );
            }
            
            
            Translator.Serializer.LoadMessage( stream, header );
            // memberNo comes before targetMemberNo, as in Save. Both are longs, so swapping them
            // in one method alone would exchange the values without an error.
            this.memberNo = Translator.Serializer.LoadLong( stream );
            this.targetMemberNo = Translator.Serializer.LoadLong( stream );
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
