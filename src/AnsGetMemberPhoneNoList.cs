using System;
using System.Collections.Generic;
using System.IO;
using XDR;
using XDR.Translator;

namespace norveto
{
	public sealed class AnsGetMemberPhoneNoList : IMessage 
	{
		public const int nMsgID = 135063610;
		private bool bSubMessageFlag;
		
		public AnsHeader header = new AnsHeader();
		public List<long> memberNoList = new List<long>();
		public Dictionary<long, string> phoneNoMap = new Dictionary<long, string>();
		
		public AnsGetMemberPhoneNoList()
		{
			this.bSubMessageFlag = false;
		}
        
		public override int GetID()
		{
			return nMsgID;
		}
		
        public override string GetName()
        {
            return "AnsGetMemberPhoneNoList";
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
			nLength += 4; // Custom Dictionary Element Count : phoneNoMap
			foreach(KeyValuePair<long, string> pair in phoneNoMap)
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
				stream.Write(System.Net.IPAddress.HostToNetworkOrder((int)AnsGetMemberPhoneNoList.nMsgID));
			}
			Serializer.SaveMessage(stream, this.header);
			stream.Write(System.Net.IPAddress.HostToNetworkOrder((int)this.memberNoList.Count)); // Custom Collection Element Count : memberNoList
			foreach (long memberNoListIt in this.memberNoList)
			{
				Serializer.SaveLong(stream, memberNoListIt);
			}
			stream.Write(System.Net.IPAddress.HostToNetworkOrder((int)this.phoneNoMap.Count)); // Custom Dictionary Element Count : phoneNoMap
			foreach(KeyValuePair<long, string> pair in phoneNoMap)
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
				if(nMessageIdentifier != 135063610)
				{
					throw new XDRException("AnsGetMemberPhoneNoList.Load() - Invalid message identifier");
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
			this.phoneNoMap.Clear(); // Custom Dictionary Element Clear : phoneNoMap
			int phoneNoMapLength = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32()); // Custom Dictionary Element Count : phoneNoMap
			for (int phoneNoMapIndex = 0; phoneNoMapIndex < phoneNoMapLength; ++phoneNoMapIndex)
			{
				long _phoneNoMapKeyValue = Serializer.LoadLong(stream); // Custom Dictionary Element Key Value : _phoneNoMapKeyValue
				string _phoneNoMapValue = Serializer.LoadString(stream, "utf-8"); // Custom Dictionary Element Value : _phoneNoMapValue
				this.phoneNoMap.Add(_phoneNoMapKeyValue, _phoneNoMapValue); // Custom Dictionary Element Insert : phoneNoMap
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
