/*
 * Bundles a request header with a list of DeleteRankingInfo entries and converts them to and from
 * a binary stream. Save writes the optional message ID, the header, a 4-byte entry count and then
 * each entry through Translator.Serializer. Load reads them back in that order and rebuilds the
 * list, and GetLength adds up the same parts.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Net;

using XDR;

namespace norveto
{
    public sealed class ReqDeleteRankingMultiList : IMessage
    {
        public const int nMsgID = 241096010;
        private bool bSubMessageFlag;

		/// <summary>
		/// Created up front because Load fills this instance in place instead of assigning a new
		/// one.
		/// </summary>
		public ReqHeader header = new ReqHeader();
		/// <summary>
		/// 랭킹삭제 정보의 리스트
		/// </summary>
		public List<DeleteRankingInfo> deleteRankingInfoList = new List<DeleteRankingInfo>();
        
        public ReqDeleteRankingMultiList()
        {
            this.bSubMessageFlag = false;
        }

        public override int GetID()
        {
            return nMsgID;
        }

        public override string GetName()
        {
            return "ReqDeleteRankingMultiList";
        }

        public override int GetLength()
        {
            int nLength = 0;
            
            if ( this.bSubMessageFlag == false )
            {
                nLength += Translator.Serializer.GetIntLength( ReqDeleteRankingMultiList.nMsgID );
            }
            nLength += Translator.Serializer.GetMessageLength( header );
            // Size of the count prefix, which Save writes with BinaryWriter.Write(int). An empty
            // list adds only these 4 bytes.
            nLength += 4;
            foreach ( IMessage entry in deleteRankingInfoList )
            {
                nLength += Translator.Serializer.GetMessageLength( entry );
            }
            
            return nLength;
        }

        public override void Save(BinaryWriter stream)
        {
            if ( this.bSubMessageFlag == false )
            {
                stream.Write( IPAddress.HostToNetworkOrder( ReqDeleteRankingMultiList.nMsgID ) );
            }
            
            Translator.Serializer.SaveMessage( stream, header );
            // Load reads this count to know how many entries follow, so the list must not change
            // between GetLength and Save.
            stream.Write( IPAddress.HostToNetworkOrder( deleteRankingInfoList.Count ) );
            foreach ( IMessage entry in this.deleteRankingInfoList )
            {
                Translator.Serializer.SaveMessage( stream, entry );
            }
        }

        public override void Load( BinaryReader stream )
        {
            if ( this.bSubMessageFlag == false )
            {
                int nMessageID = System.Net.IPAddress.NetworkToHostOrder( stream.ReadInt32() );
                if ( nMessageID != nMsgID )
                    throw new XDRException( "ReqDeleteRankingMultiList.Load() - Invalid message identifier" );
            }
            
            
            Translator.Serializer.LoadMessage( stream, header );
            // Clearing first stops a reused instance from keeping entries from an earlier Load.
            deleteRankingInfoList.Clear();
            // A count of zero or less leaves the list empty because the loop never runs.
            int iDeleteRankingInfoListLen = System.Net.IPAddress.NetworkToHostOrder( stream.ReadInt32() );
            for (int i = 0; i < iDeleteRankingInfoListLen; i++)
            {
                // A new entry on each pass keeps the list items separate, and LoadMessage fills it
                // before it is added.
                DeleteRankingInfo entry = new DeleteRankingInfo();
                Translator.Serializer.LoadMessage( stream, entry );
                this.deleteRankingInfoList.Add( entry );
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
