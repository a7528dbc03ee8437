/*
 * Holds one record of client and device details, with thirteen strings and the int osNo, and
 * converts it to and from a binary stream through the XDR serializer. The order is
 * gameClientVersion, marketCode, hspVersion, networkingType, deviceOS, deviceModel, telecom,
 * clientIP, countryCode, then osNo, then protocolVersion, deviceIdentifier, gameUUID and reserved.
 * The record has no header and appears as the biData field of several request classes in this
 * namespace. Like those requests it has its own message ID, which leads the data unless the record
 * is flagged as a sub-message, and the writer and the reader must agree on that flag.
 */
using System.IO;
using System.Net;
using XDR;
using XDR.Translator;

namespace norveto
{
    public sealed class ToastLoginReqBiData : XDR.IMessage
    {
        /// <summary>
        /// Written before the record's fields while the sub-message flag is false, and checked by
        /// Load against the incoming ID.
        /// </summary>
        public const int nMsgID = 183804714;

        /// <summary>
        /// When true, this record is measured, written and read without its own ID prefix.
        /// </summary>
        private bool bSubMessageFlag;

        public string gameClientVersion;

        public string marketCode;

        public string hspVersion;

        public string networkingType;

        public string deviceOS;

        public string deviceModel;

        public string telecom;

        public string clientIP;

        public string countryCode;

        /// <summary>
        /// osNo is the only non-string field. It comes tenth, after countryCode, and is handled
        /// with the int serializer calls in all three methods.
        /// </summary>
        public int osNo;

        public string protocolVersion;

        public string deviceIdentifier;

        public string gameUUID;

        /// <summary>
        /// reserved is always the final field of this record, and Save and Load handle it last.
        /// </summary>
        public string reserved;

        //构造函数
        public ToastLoginReqBiData( )
        {
            // The flag starts false, so an instance includes its ID unless a caller sets the flag
            // before serializing.
            bSubMessageFlag = false;
        }

        public override int GetID( )
        {
            return nMsgID;
        }

        public override string GetName( )
        {
            return "ToastLoginReqBiData";
        }

        public override int GetLength( )
        {
            // The total follows Save field by field. Any string changed after this call can alter
            // its encoded length and make the figure stale.
            int nSize = 0;

            if (!bSubMessageFlag)
            {
                nSize += XDR.Translator.Serializer.GetIntLength (nMsgID);
            }

            nSize += XDR.Translator.Serializer.GetStringLength ( gameClientVersion, "utf-8" );

            nSize += XDR.Translator.Serializer.GetStringLength ( marketCode, "utf-8" );

            nSize += XDR.Translator.Serializer.GetStringLength ( hspVersion, "utf-8" );

            nSize += XDR.Translator.Serializer.GetStringLength ( networkingType, "utf-8" );

            nSize += XDR.Translator.Serializer.GetStringLength ( deviceOS, "utf-8" );

            nSize += XDR.Translator.Serializer.GetStringLength ( deviceModel, "utf-8" );

            nSize += XDR.Translator.Serializer.GetStringLength ( telecom, "utf-8" );

            nSize += XDR.Translator.Serializer.GetStringLength ( clientIP, "utf-8" );

            nSize += XDR.Translator.Serializer.GetStringLength ( countryCode, "utf-8" );

            // osNo is measured with GetIntLength, matching SaveInt and LoadInt at the same
            // position.
            nSize += XDR.Translator.Serializer.GetIntLength (osNo);

            nSize += XDR.Translator.Serializer.GetStringLength ( protocolVersion, "utf-8" );

            nSize += XDR.Translator.Serializer.GetStringLength ( deviceIdentifier, "utf-8" );

            nSize += XDR.Translator.Serializer.GetStringLength ( gameUUID, "utf-8" );

            nSize += XDR.Translator.Serializer.GetStringLength ( reserved, "utf-8" );

            return nSize;
        }

        public override void Save(BinaryWriter stream)
        {
            if (!bSubMessageFlag)
            {
                // The ID is written in network byte order, most significant byte first.
                stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
            }

            XDR.Translator.Serializer.SaveString (stream,  gameClientVersion, "utf-8" );

            XDR.Translator.Serializer.SaveString (stream,  marketCode, "utf-8" );

            XDR.Translator.Serializer.SaveString (stream,  hspVersion, "utf-8" );

            XDR.Translator.Serializer.SaveString (stream,  networkingType, "utf-8" );

            XDR.Translator.Serializer.SaveString (stream,  deviceOS, "utf-8" );

            XDR.Translator.Serializer.SaveString (stream,  deviceModel, "utf-8" );

            XDR.Translator.Serializer.SaveString (stream,  telecom, "utf-8" );

            XDR.Translator.Serializer.SaveString (stream,  clientIP, "utf-8" );

            XDR.Translator.Serializer.SaveString (stream,  countryCode, "utf-8" );

            // Writing osNo between countryCode and protocolVersion fixes its place in the layout,
            // and Load reads it at the same point.
            XDR.Translator.Serializer.SaveInt (stream, osNo);

            XDR.Translator.Serializer.SaveString (stream,  protocolVersion, "utf-8" );

            XDR.Translator.Serializer.SaveString (stream,  deviceIdentifier, "utf-8" );

            XDR.Translator.Serializer.SaveString (stream,  gameUUID, "utf-8" );

            XDR.Translator.Serializer.SaveString (stream,  reserved, "utf-8" );
        }

        public override void Load(BinaryReader stream)
        {
            if (!bSubMessageFlag)
            {
                // The local variable hides the constant, hence the class-qualified comparison. The
                // value read is converted back to host order first.
                int nMsgID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
                if (nMsgID != ToastLoginReqBiData.nMsgID)
                {
                    // Thrown before any field is assigned, so every field keeps its previous value
                    // when the ID does not match.
                    throw new XDR.XDRException("ToastLoginReqBiData.Load() - Invalid message identifier");
                }
            }

            // Each assignment replaces the previous value of its field, in the same order Save
            // writes them.
            gameClientVersion = XDR.Translator.Serializer.LoadString ( stream, "utf-8" );

            marketCode = XDR.Translator.Serializer.LoadString ( stream, "utf-8" );

            hspVersion = XDR.Translator.Serializer.LoadString ( stream, "utf-8" );

            networkingType = XDR.Translator.Serializer.LoadString ( stream, "utf-8" );

            deviceOS = XDR.Translator.Serializer.LoadString ( stream, "utf-8" );

            deviceModel = XDR.Translator.Serializer.LoadString ( stream, "utf-8" );

            telecom = XDR.Translator.Serializer.LoadString ( stream, "utf-8" );

            clientIP = XDR.Translator.Serializer.LoadString ( stream, "utf-8" );

            countryCode = XDR.Translator.Serializer.LoadString ( stream, "utf-8" );

            osNo = XDR.Translator.Serializer.LoadInt ( stream );

            protocolVersion = XDR.Translator.Serializer.LoadString ( stream, "utf-8" );

            deviceIdentifier = XDR.Translator.Serializer.LoadString ( stream, "utf-8" );

            gameUUID = XDR.Translator.Serializer.LoadString ( stream, "utf-8" );

            reserved = XDR.Translator.Serializer.LoadString ( stream, "utf-8" );
        }

        /// <summary>
        /// GetLength, Save and Load all read this flag, so set it before calling any of them.
        /// </summary>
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
