using System.Collections.Generic;
using System.IO;
using System.Net;
using XDR;
using XDR.Translator;

namespace norveto {
    /**
     * ReqRegisterLineTimelineActivity
     *
     * @generated
     */
    public sealed class ReqRegisterLineTimelineActivity : IMessage
    {
        /********** Public Fields **********/
        ///
        /// @generated
        ///
        public const int nMsgID = 102447386;
        private bool bSubMessageFlag;
        public ReqHeader header = new ReqHeader();
        public long targetMemberNo;
        public long templateId;
        public List<long> objId = new List<long>();
        public Dictionary<string, string> dynamicObj = new Dictionary<string, string>();
        public string title;
        public string text1;
        public string text2;
        public string aTargetUrl;
        public string iTargetUrl;
        public string aMarketUrl;
        public string iMarketUrl;
        public string thumbnailUrl;
        public int thumbnailWidth;
        public int thumbnailHeight;
        public long appSn;
        public string fromDevice;
        public string region;
        public string reserved;

        ///
        /// @generated
        ///
        public ReqRegisterLineTimelineActivity()
        {
            bSubMessageFlag = false;
        }

        ///
        /// @generated
        ///
        public override int GetID()
        {
            return nMsgID;
        }

        ///
        /// @generated
        ///
        public override string GetName()
        {
            return "ReqRegisterLineTimelineActivity";
        }

        ///
        /// @generated
        ///
        public override int GetLength()
        {
            int length = 0;

            if (!bSubMessageFlag)
            {
                length += Serializer.GetIntLength(nMsgID);
            }

            length += Serializer.GetMessageLength(header);
            length += Serializer.GetLongLength(targetMemberNo);
            length += Serializer.GetLongLength(templateId);

            length += 4;
            foreach (long objIdValue in objId)
            {
                length += Serializer.GetLongLength(objIdValue);
            }

            length += 4;
            foreach (KeyValuePair<string, string> kv in dynamicObj)
            {
                length += Serializer.GetStringLength(kv.Key, "utf-8");
                length += Serializer.GetStringLength(kv.Value, "utf-8");
            }

            length += Serializer.GetStringLength(title, "utf-8");
            length += Serializer.GetStringLength(text1, "utf-8");
            length += Serializer.GetStringLength(text2, "utf-8");
            length += Serializer.GetStringLength(aTargetUrl, "utf-8");
            length += Serializer.GetStringLength(iTargetUrl, "utf-8");
            length += Serializer.GetStringLength(aMarketUrl, "utf-8");
            length += Serializer.GetStringLength(iMarketUrl, "utf-8");
            length += Serializer.GetStringLength(thumbnailUrl, "utf-8");
            length += Serializer.GetIntLength(thumbnailWidth);
            length += Serializer.GetIntLength(thumbnailHeight);
            length += Serializer.GetLongLength(appSn);
            length += Serializer.GetStringLength(fromDevice, "utf-8");
            length += Serializer.GetStringLength(region, "utf-8");
            length += Serializer.GetStringLength(reserved, "utf-8");

            return length;
        }

        ///
        /// @generated
        ///
        public override void Save(BinaryWriter stream)
        {
            if (!bSubMessageFlag)
            {
                stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
            }

            Serializer.SaveMessage(stream, header);
            Serializer.SaveLong(stream, targetMemberNo);
            Serializer.SaveLong(stream, templateId);

            stream.Write(IPAddress.HostToNetworkOrder(objId.Count));
            foreach (long objIdValue in objId)
            {
                Serializer.SaveLong(stream, objIdValue);
            }

            stream.Write(IPAddress.HostToNetworkOrder(dynamicObj.Count));
            foreach (KeyValuePair<string, string> kv in dynamicObj)
            {
                Serializer.SaveString(stream, kv.Key, "utf-8");
                Serializer.SaveString(stream, kv.Value, "utf-8");
            }

            Serializer.SaveString(stream, title, "utf-8");
            Serializer.SaveString(stream, text1, "utf-8");
            Serializer.SaveString(stream, text2, "utf-8");
            Serializer.SaveString(stream, aTargetUrl, "utf-8");
            Serializer.SaveString(stream, iTargetUrl, "utf-8");
            Serializer.SaveString(stream, aMarketUrl, "utf-8");
            Serializer.SaveString(stream, iMarketUrl, "utf-8");
            Serializer.SaveString(stream, thumbnailUrl, "utf-8");
            Serializer.SaveInt(stream, thumbnailWidth);
            Serializer.SaveInt(stream, thumbnailHeight);
            Serializer.SaveLong(stream, appSn);
            Serializer.SaveString(stream, fromDevice, "utf-8");
            Serializer.SaveString(stream, region, "utf-8");
            Serializer.SaveString(stream, reserved, "utf-8");
        }

        ///
        /// @generated
        ///
        public override void Load(BinaryReader stream)
        {
            if (!bSubMessageFlag)
            {
                int msgId = IPAddress.NetworkToHostOrder(stream.ReadInt32());
                if (msgId != nMsgID)
                {
                    throw new XDRException("ReqRegisterLineTimelineActivity.Load() - Invalid message identifier");
                }
            }

            Serializer.LoadMessage(stream, header);
            targetMemberNo = Serializer.LoadLong(stream);
            templateId = Serializer.LoadLong(stream);

            objId.Clear();
            int size1 = IPAddress.NetworkToHostOrder(stream.ReadInt32());
            for(int i = 0;i < size1; i++)
            {
                long objIdValue = Serializer.LoadLong(stream);
                objId.Add(objIdValue);
            }
            dynamicObj.Clear();
            int size2 = IPAddress.NetworkToHostOrder(stream.ReadInt32());
            for(int i = 0;i < size2; i++)
            {
                string key = Serializer.LoadString(stream, "utf-8");
                string value = Serializer.LoadString(stream, "utf-8");
                dynamicObj.Add(key, value);
            }

            title = Serializer.LoadString(stream, "utf-8");
            text1 = Serializer.LoadString(stream, "utf-8");
            text2 = Serializer.LoadString(stream, "utf-8");
            aTargetUrl = Serializer.LoadString(stream, "utf-8");
            iTargetUrl = Serializer.LoadString(stream, "utf-8");
            aMarketUrl = Serializer.LoadString(stream, "utf-8");
            iMarketUrl = Serializer.LoadString(stream, "utf-8");
            thumbnailUrl = Serializer.LoadString(stream, "utf-8");
            thumbnailWidth = Serializer.LoadInt(stream);
            thumbnailHeight = Serializer.LoadInt(stream);
            appSn = Serializer.LoadLong(stream);
            fromDevice = Serializer.LoadString(stream, "utf-8");
            region = Serializer.LoadString(stream, "utf-8");
            reserved = Serializer.LoadString(stream, "utf-8");
        }

        ///
        /// @generated
        /// 
        public override void SetSubMessageFlag(bool bSubMessageFlag)
        {
            this.bSubMessageFlag = bSubMessageFlag;
        }

        ///
        /// @generated
        /// 
        public override bool GetSubMessageFlag()
        {
            return bSubMessageFlag;
        }
    }
}
