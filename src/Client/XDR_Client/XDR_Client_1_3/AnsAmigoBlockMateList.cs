/*
 * Serializes a reply carrying a header, a list of UTF-8 strings and a UTF-8 return string. Each
 * method walks the same sequence: the message ID unless the sub-message flag is set, the header, a
 * 4-byte count, each string in list order, then the return string. GetLength sums the sizes Save
 * will write.
 */
using System;
using System.Collections.Generic;
using System.IO;
using XDR;
using XDR.Translator;

namespace norveto
{
    public sealed class AnsAmigoBlockMateList : IMessage
    {
        public const int nMsgID = 192426826;
        private bool bSubMessageFlag = false;
        public string returnMessage;

        public AnsHeader header = new AnsHeader();
        public List<string> opponents = new List<string>();

        public override int GetID() { return nMsgID; }
        public override string GetName() { return "AnsAmigoBlockMateList"; }
        public override int GetLength()
        {
            int nLength = 0;
            if (!bSubMessageFlag)
                nLength += Serializer.GetIntLength(nMsgID);

            nLength += Serializer.GetMessageLength(header);
            // The count prefix is a 4-byte int written by BinaryWriter.Write(int), and each
            // string's own size is then added per element. A list of two strings costs 4 plus both
            // string lengths.
            nLength += 4;// -- opponents:Array
            foreach (string val in opponents)
                nLength += Serializer.GetStringLength(val,"utf-8");
            nLength += Serializer.GetStringLength(returnMessage,"utf-8");

            return nLength;
        }
        public override void Save(BinaryWriter stream)
        {
            if (!bSubMessageFlag)
                stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));
            Serializer.SaveMessage(stream, header);
            stream.Write(System.Net.IPAddress.HostToNetworkOrder(opponents.Count));
            foreach (string val in opponents)
                Serializer.SaveString(stream, val,"utf-8");
            Serializer.SaveString(stream, returnMessage,"utf-8");
        }
        public override void Load(BinaryReader stream)
        {
            if (!bSubMessageFlag)
            {
                int realMsgID = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
                if (realMsgID != nMsgID)
                    throw new XDRException("AnsAmigoBlockMateList.Load() - Invalid message identifier");
            }
            Serializer.LoadMessage(stream, header);
            // Clears first so that loading into a reused instance replaces the earlier list.
            opponents.Clear();
            // Converted from network byte order to match Save. This value is the loop bound, so
            // zero or a negative count loads no strings.
            int nOpponentsLength = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
            for (int i = 0; i < nOpponentsLength; i++)
            {
                string val = Serializer.LoadString(stream,"utf-8");
                opponents.Add(val);
            }
            returnMessage = Serializer.LoadString(stream,"utf-8");
        }

        public AnsAmigoBlockMateList()
        {
            bSubMessageFlag = false;
        }

        public override void SetSubMessageFlag(bool bSubMessageFlag) { this.bSubMessageFlag = bSubMessageFlag; }
        public override bool GetSubMessageFlag() { return bSubMessageFlag; }
    }
}
