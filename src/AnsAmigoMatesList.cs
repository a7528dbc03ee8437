/*
 * Converts a reply holding a header, a list of strings and a UTF-8 return message to and from a
 * binary stream. Save writes the header, a 4-byte count, each string in order, and the return
 * message. Load reads the same sequence, and GetLength adds up the same pieces. Unless the
 * sub-message flag is set, a big-endian message ID comes first and Load checks it.
 */
using System;
using System.Net;
using System.IO;
using System.Collections.Generic;
using XDR;
using XDR.Translator;

namespace norveto
{
    public sealed class AnsAmigoMatesList : IMessage
    {
        /// <summary>
        /// Load expects this value as the first big-endian Int32 of a standalone message.
        /// </summary>
        public const int nMsgID = 111189098;

        public AnsHeader header = new AnsHeader();
        public List<string> opponents = new List<string>();
        public String returnMessage;

        /// <summary>
        /// When true, the ID is left out of GetLength, Save and Load, so both ends must agree on
        /// it.
        /// </summary>
        private bool bSubMessageFlag;

        public AnsAmigoMatesList()
        {
            bSubMessageFlag = false;
        }

        public override int GetID()
        {
            return nMsgID;
        }

        public override String GetName()
        {
            return "AnsAmigoMatesList";
        }

        public override int GetLength()
        {
            int nLen = 0;

            if (!bSubMessageFlag)
            {
                nLen += Serializer.GetIntLength(nMsgID); // int:nMsgID
            }

            nLen += Serializer.GetMessageLength(header); // AnsHeader:header
            // This is 4 for the Int32 count; with no strings, the list adds exactly these 4 bytes.
            nLen += 4; // List Count:opponents
            foreach(String _opponents in opponents) {
                nLen += Serializer.GetStringLength(_opponents, "utf-8"); // String:opponents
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
            // The count tells Load how many strings to read before the return message begins.
            stream.Write(IPAddress.HostToNetworkOrder(opponents.Count));
            foreach(String _opponents in opponents) {
                Serializer.SaveString(stream, _opponents, "utf-8"); // String:opponents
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
                    throw new XDRException("AnsAmigoMatesList.Load() - Invalid message identifier");
                }
            }

            Serializer.LoadMessage(stream, header); // AnsHeader:header
            // Clearing first stops a reused instance from appending to names from an earlier Load.
            opponents.Clear();
            int opponentsLength = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
            // A count of zero or a negative count skips the loop, and the next read is the return
            // message.
            for (int opponentsIndex = 0; opponentsIndex < opponentsLength; opponentsIndex++) {
                String _opponents= Serializer.LoadString(stream, "utf-8");
                opponents.Add(_opponents);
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
