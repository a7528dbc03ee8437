using System;
using System.Collections.Generic;
using System.IO;
using XDR;
using XDR.Translator;

namespace norveto
{
	public sealed class AnsGetOAuthIdListByMemberNoList : IMessage 
	{
		public const int nMsgID = 268027850;
		private bool bSubMessageFlag;
		
		public AnsHeader header = new AnsHeader();
		public List<long> memberNoList = new List<long>();
		public Dictionary<long, string> oauthIdMap = new Dictionary<long, string>();
		
		public AnsGetOAuthIdListByMemberNoList()
		{
			this.bSubMessageFlag = false;
		}
        
		public override int GetID()
		{
			return nMsgID;
		}
		
        public override string GetName()
        {
            return "AnsGetOAuthIdListByMemberNoList";
        }
		
		public override int GetLength()
		{
			int nLength = 0;
			
			if(!this.bSubMessageFlag) 
			{
				nLength += Serializer.GetIntLength((int)nMsgID);
			}
			nLength += Serializer.GetMessageLength(this.header);
			nLength += 4; // Custom Collection Element Count : memberNoList
			foreach (long memberNoListIt in this.memberNoList)
			{
				nLength += Serializer.GetLongLength(memberNoListIt);
			}
			nLength += 4; // Custom Dictionary Element Count : oauthIdMap
			foreach(KeyValuePair<long, string> pair in oauthIdMap)
			{
				nLength += Serializer.GetLongLength(pair.Key); // Custom Dictionary Element Key : pair._key
				nLength += Serializer.GetStringLength(pair.Value, "utf-8"); // Custom Dictionary Element Value : pair._value
			}
			
			return nLength;
		}
        
		public override void Save(BinaryWriter stream)
		{
			if(!this.bSubMessageFlag) 
			{
				stream.Write(System.Net.IPAddress.HostToNetworkOrder((int)AnsGetOAuthIdListByMemberNoList.nMsgID));
			}
			Serializer.SaveMessage(stream, this.header);
			stream.Write(System.Net.IPAddress.HostToNetworkOrder((int)this.memberNoList.Count)); // Custom Collection Element Count : memberNoList
			foreach (long memberNoListIt in this.memberNoList)
			{
				Serializer.SaveLong(stream, memberNoListIt);
			}
			stream.Write(System.Net.IPAddress.HostToNetworkOrder((int)this.oauthIdMap.Count)); // Custom Dictionary Element Count : oauthIdMap
			foreach(KeyValuePair<long, string> pair in oauthIdMap)
			{
				Serializer.SaveLong(stream, pair.Key); // Custom Dictionary Element Key : pair._key
				Serializer.SaveString(stream, pair.Value, "utf-8"); // Custom Dictionary Element Value : pair._value
			}
		}
        
		public override void Load(BinaryReader stream)
		{
			if(!this.bSubMessageFlag)
			{
				int nMessageIdentifier = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
				if(nMessageIdentifier != 268027850)
				{
					throw new XDRException("AnsGetOAuthIdListByMemberNoList.Load() - Invalid message identifier");
				}
			}
			Serializer.LoadMessage(stream, this.header);
			this.memberNoList.Clear(); // Custom Collection Element Clear : memberNoList
			int memberNoListLength = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32()); // Custom Collection Element Count : memberNoList
			for(int memberNoListIndex = 0; memberNoListIndex < memberNoListLength; ++memberNoListIndex)
			{
				long memberNoListValue = Serializer.LoadLong(stream);
				this.memberNoList.Add(memberNoListValue);
			}
			this.oauthIdMap.Clear(); // Custom Dictionary Element Clear : oauthIdMap
			int oauthIdMapLength = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32()); // Custom Dictionary Element Count : oauthIdMap
			for (int oauthIdMapIndex = 0; oauthIdMapIndex < oauthIdMapLength; ++oauthIdMapIndex)
			{
				long _oauthIdMapKeyValue = Serializer.LoadLong(stream); // Custom Dictionary Element Key Value : _oauthIdMapKeyValue
				string _oauthIdMapValue = Serializer.LoadString(stream, "utf-8"); // Custom Dictionary Element Value : _oauthIdMapValue
				this.oauthIdMap.Add(_oauthIdMapKeyValue, _oauthIdMapValue); // Custom Dictionary Element Insert : oauthIdMap
			}
		}
		
		public override void SetSubMessageFlag(bool bSubMessageFlag)
		{
			this.bSubMessageFlag = bSubMessageFlag;
		}
		
		public override bool GetSubMessageFlag()
		{
			return this.bSubMessageFlag;
		}
	}
}
