/*
 * Holds one OAuth login request and converts it to and from a binary stream through the XDR
 * serializer. GetLength, Save and Load share one field order: the header, serviceDomain,
 * oAuthProvider, the int gameNo, clientID, endpoint and reserved, then the nested oAuthProfile,
 * oAuthData and biData records. This request carries neither clientUUID nor token, so endpoint
 * follows clientID directly. A leading message ID is counted, written and verified only while the
 * sub-message flag is false, so both ends have to set that flag the same way.
 */
using System.IO;
using System.Net;
using XDR;
using XDR.Translator;

namespace norveto
{
    public sealed class ReqToastLoginByOAuth : XDR.IMessage
    {
        /// <summary>
        /// The ID this request is sent under. Load compares the stream's first int against it and
        /// throws on a mismatch.
        /// </summary>
        public const int nMsgID = 34969978;

        private bool bSubMessageFlag;

        public ReqHeader header = new ReqHeader();

        public string serviceDomain;

        public string oAuthProvider;

        public int gameNo;

        public string clientID;

        public string endpoint;

        public string reserved;

        /// <summary>
        /// These three records are created with the request and are visited in the order
        /// oAuthProfile, oAuthData, biData by every serialization method. Load reads into these
        /// instances rather than replacing them.
        /// </summary>
        public ToastLoginReqOAuthProfile oAuthProfile = new ToastLoginReqOAuthProfile();

        public ToastLoginReqOAuthData oAuthData = new ToastLoginReqOAuthData();

        public ToastLoginReqBiData biData = new ToastLoginReqBiData();

        //构造函数
        public ReqToastLoginByOAuth( )
        {
            // A new request is treated as top-level, with the ID prefix included.
            bSubMessageFlag = false;
        }

        public override int GetID( )
        {
            return nMsgID;
        }

        public override string GetName( )
        {
            return "ReqToastLoginByOAuth";
        }

        public override int GetLength( )
        {
            // This figure is valid only for the current field values and flag. If a string changes
            // after the call, its encoded length and so the total may change too.
            int nSize = 0;

            if (!bSubMessageFlag)
            {
                nSize += XDR.Translator.Serializer.GetIntLength (nMsgID);
            }

            nSize += XDR.Translator.Serializer.GetMessageLength (header);

            nSize += XDR.Translator.Serializer.GetStringLength ( serviceDomain, "utf-8" );

            nSize += XDR.Translator.Serializer.GetStringLength ( oAuthProvider, "utf-8" );

            nSize += XDR.Translator.Serializer.GetIntLength (gameNo);

            nSize += XDR.Translator.Serializer.GetStringLength ( clientID, "utf-8" );

            // endpoint directly follows clientID here because this request has no clientUUID or
            // token, which sets it apart from the auto-login layout.
            nSize += XDR.Translator.Serializer.GetStringLength ( endpoint, "utf-8" );

            nSize += XDR.Translator.Serializer.GetStringLength ( reserved, "utf-8" );

            nSize += XDR.Translator.Serializer.GetMessageLength (oAuthProfile);

            nSize += XDR.Translator.Serializer.GetMessageLength (oAuthData);

            nSize += XDR.Translator.Serializer.GetMessageLength (biData);

            return nSize;
        }

        public override void Save(BinaryWriter stream)
        {
            if (!bSubMessageFlag)
            {
                // HostToNetworkOrder swaps the bytes on a little-endian host, so the ID is written
                // most significant byte first.
                stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
            }

            XDR.Translator.Serializer.SaveMessage (stream,  header);

            XDR.Translator.Serializer.SaveString (stream,  serviceDomain, "utf-8" );

            XDR.Translator.Serializer.SaveString (stream,  oAuthProvider, "utf-8" );

            XDR.Translator.Serializer.SaveInt (stream, gameNo);

            XDR.Translator.Serializer.SaveString (stream,  clientID, "utf-8" );

            XDR.Translator.Serializer.SaveString (stream,  endpoint, "utf-8" );

            XDR.Translator.Serializer.SaveString (stream,  reserved, "utf-8" );

            XDR.Translator.Serializer.SaveMessage (stream,  oAuthProfile);

            XDR.Translator.Serializer.SaveMessage (stream,  oAuthData);

            XDR.Translator.Serializer.SaveMessage (stream,  biData);
        }

        public override void Load(BinaryReader stream)
        {
            if (!bSubMessageFlag)
            {
                // The local nMsgID shadows the constant, so the comparison names the class.
                // NetworkToHostOrder reverses the swap made when writing.
                int nMsgID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
                if (nMsgID != ReqToastLoginByOAuth.nMsgID)
                {
                    // Thrown as soon as the ID differs, before the header or any later field is
                    // read.
                    throw new XDR.XDRException("ReqToastLoginByOAuth.Load() - Invalid message identifier");
                }
            }

            XDR.Translator.Serializer.LoadMessage ( stream, header);

            serviceDomain = XDR.Translator.Serializer.LoadString ( stream, "utf-8" );

            oAuthProvider = XDR.Translator.Serializer.LoadString ( stream, "utf-8" );

            gameNo = XDR.Translator.Serializer.LoadInt ( stream );

            clientID = XDR.Translator.Serializer.LoadString ( stream, "utf-8" );

            endpoint = XDR.Translator.Serializer.LoadString ( stream, "utf-8" );

            reserved = XDR.Translator.Serializer.LoadString ( stream, "utf-8" );

            XDR.Translator.Serializer.LoadMessage ( stream, oAuthProfile);

            XDR.Translator.Serializer.LoadMessage ( stream, oAuthData);

            XDR.Translator.Serializer.LoadMessage ( stream, biData);
        }

        /// <summary>
        /// The flag is read by GetLength, Save and Load, so set it before using any of them.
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
