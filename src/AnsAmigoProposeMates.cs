/*
 * Converts a reply holding a header, a list of RelationResult entries and a UTF-8 return message
 * to and from a binary stream. Save writes the fields in a fixed order, Load reads them back in
 * that order, and GetLength adds up their sizes in that order too, so the three must change
 * together. Unless the sub-message flag is set, the stream starts with a big-endian message ID,
 * and Load checks it first. The list is written as a 4-byte count followed by each entry.
 */
using System;
using System.Net;
using System.IO;
using System.Collections.Generic;
using XDR;
using XDR.Translator;

namespace norveto
{
    public sealed class AnsAmigoProposeMates : IMessage
    {
        /// <summary>
        /// Load throws if the first four bytes of a standalone stream, read big-endian, don't equal
        /// this value.
        /// </summary>
        public const int nMsgID = 164880538;

        public AnsHeader header = new AnsHeader();
        public List<RelationResult> opponentsList = new List<RelationResult>();
        public String returnMessage;

        /// <summary>
        /// When true, the ID is skipped in GetLength, Save and Load, so the writer and reader must
        /// match.
        /// </summary>
        private bool bSubMessageFlag;

        public AnsAmigoProposeMates()
        {
            bSubMessageFlag = false;
        }

        public override int GetID()
        {
            return nMsgID;
        }

        public override String GetName()
        {
            return "AnsAmigoProposeMates";
        }

        public override int GetLength()
        {
            int nLen = 0;

            if (!bSubMessageFlag)
            {
                nLen += Serializer.GetIntLength(nMsgID); // int:nMsgID
            }

            nLen += Serializer.GetMessageLength(header); // AnsHeader:header
            // This is 4 because the count is one Int32; for example, three entries of 15 bytes
            // each add 4 + 45 = 49 bytes.
            nLen += 4; // List Count:opponentsList
            foreach(RelationResult _opponentsList in opponentsList) {
                nLen += Serializer.GetMessageLength(_opponentsList); // RelationResult:opponentsList
            }
            nLen += Serializer.GetStringLength(returnMessage, "utf-8"); // String:returnMessage

            return nLen;
        }

        public override void Save(BinaryWriter stream)
        {
            if (!bSubMessageFlag)
            {
                stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
            }

            Serializer.SaveMessage(stream, header); // AnsHeader:header
            // The big-endian count tells Load how many entries to read before the return message.
            stream.Write(IPAddress.HostToNetworkOrder(opponentsList.Count));
            foreach(RelationResult _opponentsList in opponentsList) {
                Serializer.SaveMessage(stream, _opponentsList); // RelationResult:opponentsList
            }
            Serializer.SaveString(stream, returnMessage, "utf-8"); // String:returnMessage
        }

        public override void Load(BinaryReader stream)
        {
            if (!bSubMessageFlag)
            {
                int nMsgIDTemp = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
                if (nMsgIDTemp != nMsgID)
                {
                    throw new XDRException("AnsAmigoProposeMates.Load() - Invalid message identifier");
                }
            }

            Serializer.LoadMessage(stream, header); // AnsHeader:header
            // Clearing first stops a reused instance from keeping entries from a previous Load.
            opponentsList.Clear();
            int opponentsListLength = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
            // A count of zero or a negative count reads no entries and goes straight on to the
            // return message.
            for (int opponentsListIndex = 0; opponentsListIndex < opponentsListLength; opponentsListIndex++) {
                // Each entry gets its own object; sharing one would leave every list slot pointing
                // to the same data.
                RelationResult _opponentsList= new RelationResult();
                Serializer.LoadMessage(stream, _opponentsList);
                opponentsList.Add(_opponentsList);
            }
            returnMessage = Serializer.LoadString(stream, "utf-8"); // String:returnMessage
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
