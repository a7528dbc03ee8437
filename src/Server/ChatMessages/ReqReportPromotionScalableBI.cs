/*
 * Measures, writes and reads a request holding a header, a version string, promotion and game
 * numbers, a 64-bit member number, a device id and a map of string key/value pairs. GetLength,
 * Save and Load walk these fields in the same order, so any change has to be applied to all three.
 * The map is sent as an Int32 count followed by key and value strings in turn. Unless the
 * sub-message flag is set, a network-order message id comes first, and Load rejects any other id.
 */
using System;
using System.IO;
using System.Net;
using System.Collections.Generic;
using XDR;

namespace norveto
{
    public sealed class ReqReportPromotionScalableBI : IMessage
    {
        /// <summary>
        /// Wire identifier that Save writes and Load requires at the head of the stream.
        /// </summary>
        public const int nMsgID = 238857866;

        /// <summary>
        /// If true, the id prefix is left out of the length, the output and the read, so both ends
        /// must agree on it.
        /// </summary>
        private bool bSubMessageFlag;

        public ReqHeader header = new ReqHeader();
        public String version;
        public Int32 promotionId;
        public Int64 memberNo;
        public String deviceId;
        public Int32 gameNo;
        /// <summary>
        /// Entries are written in the dictionary's enumeration order. Load rebuilds the map with
        /// Add, so a key repeated in the stream throws ArgumentException.
        /// </summary>
        public Dictionary<String, String> param = new Dictionary<String, String>();

        /// <summary>
        /// Starts as a top-level message, so the id prefix is included.
        /// </summary>
        public ReqReportPromotionScalableBI()
        {
            bSubMessageFlag = false;
        }

        public override int GetID()
        {
            return nMsgID;
        }

        public override string GetName()
        {
            return "ReqReportPromotionScalableBI";
        }

        public override int GetLength()
        {
            int nSize = 0;
            if (!bSubMessageFlag) nSize += Translator.Serializer.GetIntLength(nMsgID);
            nSize += Translator.Serializer.GetMessageLength(header);
            nSize += Translator.Serializer.GetStringLength(version, "utf-8");
            nSize += Translator.Serializer.GetIntLength(promotionId);
            nSize += Translator.Serializer.GetLongLength(memberNo);
            nSize += Translator.Serializer.GetStringLength(deviceId, "utf-8");
            nSize += Translator.Serializer.GetIntLength(gameNo);
            // Four bytes for the pair count that Save writes with BinaryWriter before the entries.
            nSize += 4;
            // Each entry adds two string lengths, one for its key and one for its value.
            foreach (KeyValuePair<String, String> item in param) {
                nSize += Translator.Serializer.GetStringLength(item.Key, "utf-8");
                nSize += Translator.Serializer.GetStringLength(item.Value, "utf-8");
            }
            return nSize;
        }

        public override void Save(BinaryWriter stream)
        {
            if (!bSubMessageFlag) stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
            Translator.Serializer.SaveMessage(stream, header);
            Translator.Serializer.SaveString(stream, version, "utf-8");
            Translator.Serializer.SaveInt(stream, promotionId);
            Translator.Serializer.SaveLong(stream, memberNo);
            Translator.Serializer.SaveString(stream, deviceId, "utf-8");
            Translator.Serializer.SaveInt(stream, gameNo);
            // Written big-endian, outside the serializer. Two entries give a count of 2, then
            // key1, value1, key2, value2.
            stream.Write(IPAddress.HostToNetworkOrder(param.Count));
            foreach (KeyValuePair<String, String> item in param) {
                Translator.Serializer.SaveString(stream, item.Key, "utf-8");
                Translator.Serializer.SaveString(stream, item.Value, "utf-8");
            }
        }

        public override void Load(BinaryReader stream)
        {
            if (!bSubMessageFlag)
            {
                Int32 nID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
                // A wrong id throws before any field is read, leaving the earlier values in place.
                if (nID != nMsgID)
                {
                    throw new XDRException("ReqReportPromotionScalableBI.Load() - Invalid message identifier");
                }
            }

            Translator.Serializer.LoadMessage(stream, header);
            version = Translator.Serializer.LoadString(stream, "utf-8");
            promotionId = Translator.Serializer.LoadInt(stream);
            memberNo = Translator.Serializer.LoadLong(stream);
            deviceId = Translator.Serializer.LoadString(stream, "utf-8");
            gameNo = Translator.Serializer.LoadInt(stream);
            Int32 nParamCount = IPAddress.NetworkToHostOrder(stream.ReadInt32());
            // Emptied first so a reused instance holds only the decoded pairs; a count of zero or
            // below leaves the map empty.
            param.Clear();
            for (Int32 i = 0; i < nParamCount; i++) {
                String strParamKey = Translator.Serializer.LoadString(stream, "utf-8");
                String strParamValue = Translator.Serializer.LoadString(stream, "utf-8");
                // The key must be read before the value to match the order Save writes them in.
                param.Add(strParamKey, strParamValue);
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
