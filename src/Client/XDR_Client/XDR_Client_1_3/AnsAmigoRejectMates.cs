/*
 * Reads and writes a reply built from a header, a list of RelationResult entries and a UTF-8
 * return string. Field order is fixed in all three methods: the ID when not a sub-message, then
 * the header, a 4-byte count, the entries and the return string. GetLength adds up the same
 * pieces, so its total must match what Save writes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using XDR;
using XDR.Translator;

namespace norveto
{
    public sealed class AnsAmigoRejectMates : IMessage
    {
        public const int nMsgID = 190640826;
        private bool bSubMessageFlag = false;
        public string returnMessage;

        public AnsHeader header = new AnsHeader();
        public List<RelationResult> opponentsList = new List<RelationResult>();

        public override int GetID() { return nMsgID; }
        public override string GetName() { return "AnsAmigoRejectMates"; }
        public override int GetLength()
        {
            int nLength = 0;
            if (!bSubMessageFlag)
                nLength += Serializer.GetIntLength(nMsgID);

            nLength += Serializer.GetMessageLength(header);
            // Covers the Int32 count that Save writes. An empty list still costs these 4 bytes,
            // and each entry adds its own length in the loop.
            nLength += 4;// -- opponentsList:Array

            foreach (IMessage obj in opponentsList)
                nLength += Serializer.GetMessageLength(obj);

            nLength += Serializer.GetStringLength(returnMessage,"utf-8");

            return nLength;
        }
        public override void Save(BinaryWriter stream)
        {
            if (!bSubMessageFlag)
                stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));
            Serializer.SaveMessage(stream, header);
            // The count goes first, big-endian, because Load uses it as the bound for how many
            // entries to read.
            stream.Write(System.Net.IPAddress.HostToNetworkOrder(opponentsList.Count));
            foreach (IMessage obj in opponentsList)
                Serializer.SaveMessage(stream, obj);
            Serializer.SaveString(stream, returnMessage,"utf-8");
        }
        public override void Load(BinaryReader stream)
        {
            if (!bSubMessageFlag)
            {
                int realMsgID = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
                // Any other ID throws XDRException before the header or list is touched, so this
                // instance keeps its previous contents.
                if (realMsgID != nMsgID)
                    throw new XDRException("AnsAmigoRejectMates.Load() - Invalid message identifier");
            }
            Serializer.LoadMessage(stream, header);
            // Cleared before the count is read so that a reload replaces the list. A count of zero
            // or less leaves it empty.
            opponentsList.Clear();
            int nOpponentsListLength = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
            for (int i = 0; i < nOpponentsListLength; i++)
            {
                RelationResult val = new RelationResult();
                Serializer.LoadMessage(stream, val);
                opponentsList.Add(val);
            }
            returnMessage = Serializer.LoadString(stream,"utf-8");
        }

        public AnsAmigoRejectMates()
        {
            bSubMessageFlag = false;
        }

        public override void SetSubMessageFlag(bool bSubMessageFlag) { this.bSubMessageFlag = bSubMessageFlag; }
        public override bool GetSubMessageFlag() { return bSubMessageFlag; }
    }
}
