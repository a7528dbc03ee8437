/*
 * Measures, writes and reads a request of a header, four UTF-8 strings and a list of opponent
 * strings. GetLength, Save and Load share one field order, so a change to any of them must be
 * mirrored in the other two. The stream starts with the message id in network byte order unless
 * the sub-message flag is set, and Load throws when the id read differs from this message's id.
 */
using System;
using System.IO;
using System.Net;
using System.Collections.Generic;
using XDR;

namespace norveto
{
    public sealed class ReqAmigoProposeMates : IMessage
    {
        /// <summary>
        /// Wire identifier for this request, written by Save and verified by Load.
        /// </summary>
        public const int nMsgID = 216291066;

        /// <summary>
        /// If true, no id is counted, written or expected, so the sender and receiver must agree on
        /// the setting.
        /// </summary>
        private bool bSubMessageFlag;

        public ReqHeader header = new ReqHeader();
        public String serviceDomain;
        public String oauthProvider;
        public String gameNo;
        public String memberNo;
        public List<String> opponents = new List<String>();

        /// <summary>
        /// Starts with the flag off, so the id prefix is included by default.
        /// </summary>
        public ReqAmigoProposeMates()
        {
            bSubMessageFlag = false;
        }

        public override int GetID()
        {
            return nMsgID;
        }

        public override string GetName()
        {
            return "ReqAmigoProposeMates";
        }

        public override int GetLength()
        {
            int nSize = 0;
            if (!bSubMessageFlag) nSize += Translator.Serializer.GetIntLength(nMsgID);
            nSize += Translator.Serializer.GetMessageLength(header);
            nSize += Translator.Serializer.GetStringLength(serviceDomain, "utf-8");
            nSize += Translator.Serializer.GetStringLength(oauthProvider, "utf-8");
            nSize += Translator.Serializer.GetStringLength(gameNo, "utf-8");
            nSize += Translator.Serializer.GetStringLength(memberNo, "utf-8");
            // Four bytes for the Int32 list count that precedes the strings.
            nSize += 4;
            foreach (String item in opponents) nSize += Translator.Serializer.GetStringLength(item, "utf-8");
            return nSize;
        }

        public override void Save(BinaryWriter stream)
        {
            if (!bSubMessageFlag) stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
            Translator.Serializer.SaveMessage(stream, header);
            Translator.Serializer.SaveString(stream, serviceDomain, "utf-8");
            Translator.Serializer.SaveString(stream, oauthProvider, "utf-8");
            Translator.Serializer.SaveString(stream, gameNo, "utf-8");
            Translator.Serializer.SaveString(stream, memberNo, "utf-8");
            // The count goes out big-endian through BinaryWriter, and Load reverses it with
            // NetworkToHostOrder. Two opponents produce a count of 2, then two strings.
            stream.Write(IPAddress.HostToNetworkOrder(opponents.Count));
            foreach (String item in opponents) Translator.Serializer.SaveString(stream, item, "utf-8");
        }

        public override void Load(BinaryReader stream)
        {
            if (!bSubMessageFlag)
            {
                Int32 nID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
                // Stops on a foreign or misaligned message before anything is decoded into this
                // object.
                if (nID != nMsgID)
                {
                    throw new XDRException("ReqAmigoProposeMates.Load() - Invalid message identifier");
                }
            }

            Translator.Serializer.LoadMessage(stream, header);
            serviceDomain = Translator.Serializer.LoadString(stream, "utf-8");
            oauthProvider = Translator.Serializer.LoadString(stream, "utf-8");
            gameNo = Translator.Serializer.LoadString(stream, "utf-8");
            memberNo = Translator.Serializer.LoadString(stream, "utf-8");
            Int32 opponentsCount = IPAddress.NetworkToHostOrder(stream.ReadInt32());
            // Emptied first so a reused instance ends with exactly the decoded items. Zero or a
            // negative count leaves no entries.
            opponents.Clear();
            for (Int32 i = 0; i < opponentsCount; i++) {
                String opponentsItem = Translator.Serializer.LoadString(stream, "utf-8");
                opponents.Add(opponentsItem);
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

    };

};
