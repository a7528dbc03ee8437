using System;
using System.Collections.Generic;
using System.IO;
using XDR;
using XDR.Translator;

namespace norveto
{
	public sealed class AnsGetPhotoUrlList : IMessage 
	{
		public const int nMsgID = 71462874;
		private bool bSubMessageFlag;
		
		public AnsHeader header = new AnsHeader();
		public List<long> memberNoList = new List<long>();
		public Dictionary<long, string> photoUrlMap = new Dictionary<long, string>();
		
		public AnsGetPhotoUrlList()
		{
			this.bSubMessageFlag = false;
		}
        
		public override int GetID()
		{
			return nMsgID;
		}
		
        public override string GetName()
        {
            return "AnsGetPhotoUrlList";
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
			nLength += 4; // Custom Dictionary Element Count : photoUrlMap
			foreach(KeyValuePair<long, string> pair in photoUrlMap)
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
				stream.Write(System.Net.IPAddress.HostToNetworkOrder((int)AnsGetPhotoUrlList.nMsgID));
			}
			Serializer.SaveMessage(stream, this.header);
			stream.Write(System.Net.IPAddress.HostToNetworkOrder((int)this.memberNoList.Count)); // Custom Collection Element Count : memberNoList
			foreach (long memberNoListIt in this.memberNoList)
			{
				Serializer.SaveLong(stream, memberNoListIt);
			}
			stream.Write(System.Net.IPAddress.HostToNetworkOrder((int)this.photoUrlMap.Count)); // Custom Dictionary Element Count : photoUrlMap
			foreach(KeyValuePair<long, string> pair in photoUrlMap)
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
				if(nMessageIdentifier != 71462874)
				{
					throw new XDRException("AnsGetPhotoUrlList.Load() - Invalid message identifier");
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
			this.photoUrlMap.Clear(); // Custom Dictionary Element Clear : photoUrlMap
			int photoUrlMapLength = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32()); // Custom Dictionary Element Count : photoUrlMap
			for (int photoUrlMapIndex = 0; photoUrlMapIndex < photoUrlMapLength; ++photoUrlMapIndex)
			{
				long _photoUrlMapKeyValue = Serializer.LoadLong(stream); // Custom Dictionary Element Key Value : _photoUrlMapKeyValue
				string _photoUrlMapValue = Serializer.LoadString(stream, "utf-8"); // Custom Dictionary Element Value : _photoUrlMapValue
				this.photoUrlMap.Add(_photoUrlMapKeyValue, _photoUrlMapValue); // Custom Dictionary Element Insert : photoUrlMap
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
