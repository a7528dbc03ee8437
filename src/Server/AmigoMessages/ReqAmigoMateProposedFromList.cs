/*
 * Measures, writes and reads a request made of a header, four UTF-8 strings and two 64-bit
 * integers. GetLength, Save and Load follow the same field order, so any change must be applied to
 * all three. Unless the sub-message flag is set, a network-order message id prefixes the data, and
 * Load throws on any other id.
 */
using System;
using System.IO;
using System.Net;
using XDR;

namespace norveto
{
    public sealed class ReqAmigoMateProposedFromList : IMessage
    {
        /// <summary>
        /// Identifier written ahead of the fields and checked on load; it must match what the peer
        /// uses for this request.
        /// </summary>
        public const int nMsgID = 171327866;

        /// <summary>
        /// When true, the id prefix is left out of the length, the written bytes and the read, so
        /// both sides must agree on it.
        /// </summary>
        private bool bSubMessageFlag;

        public ReqHeader header = new ReqHeader();
        public String serviceDomain;
        public String oauthProvider;
        public String gameNo;
        public String memberNo;
        public Int64 offsetNum;
        public Int64 count;

        /// <summary>
        /// New instances are top-level messages, so the id prefix is present by default.
        /// </summary>
        public ReqAmigoMateProposedFromList()
        {
            bSubMessageFlag = false;
        }

        public override int GetID()
        {
            return nMsgID;
        }

        public override string GetName()
        {
            return "ReqAmigoMateProposedFromList";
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
            // offsetNum and count follow the four strings, in the same order that Save and Load
            // use for them.
            nSize += Translator.Serializer.GetLongLength(offsetNum);
            nSize += Translator.Serializer.GetLongLength(count);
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
            // Both Int64 values go through the serializer rather than a raw BinaryWriter call.
            Translator.Serializer.SaveLong(stream, offsetNum);
            Translator.Serializer.SaveLong(stream, count);
        }

        public override void Load(BinaryReader stream)
        {
            if (!bSubMessageFlag)
            {
                Int32 nID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
                // An id mismatch throws before any field is assigned, so the header and strings
                // keep their earlier values.
                if (nID != nMsgID)
                {
                    throw new XDRException("ReqAmigoMateProposedFromList.Load() - Invalid message identifier");
                }
            }

            Translator.Serializer.LoadMessage(stream, header);
            serviceDomain = Translator.Serializer.LoadString(stream, "utf-8");
            oauthProvider = Translator.Serializer.LoadString(stream, "utf-8");
            gameNo = Translator.Serializer.LoadString(stream, "utf-8");
            memberNo = Translator.Serializer.LoadString(stream, "utf-8");
            offsetNum = Translator.Serializer.LoadLong(stream);
            count = Translator.Serializer.LoadLong(stream);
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
