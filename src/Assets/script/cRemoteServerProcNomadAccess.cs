/*
 * Defines one wire message carrying client and device strings plus a single integer, and converts
 * it to and from a binary stream. GetLength, Save and Load visit the same fourteen fields in the
 * same order, so the size GetLength reports matches what Save writes and Load reads back. A
 * message ID comes first unless the sub-message flag is set. The request messages in the
 * neighbouring file embed this one as a nested field.
 */
using UnityEngine;
using System.IO;
using System.Net.Sockets;
using System.Net;
using XDR;
using XDR.Translator;

namespace norveto
{
	public sealed class NeoLoginReqBiData : IMessage
	{
		/// <summary>
		/// Load compares the first int of the stream against this value; bytes saved under a
		/// different value will fail to load.
		/// </summary>
		public const int nMsgID = 95151610;

		/// <summary>
		/// When true, the ID prefix is left out by GetLength, Save and Load together, so the flag
		/// must hold the same value across all three or sizes and read offsets fall out of step.
		/// </summary>
		private bool    bSubMessageFlag = false;

	    public string gameClientVersion= null;
	    public string marketCode= null;
	    public string hspVersion= null;
	    public string networkingType= null;
	    public string deviceOS= null;
	    public string deviceModel= null;
	    public string telecom= null;
	    public string clientIP= null;
	    public string countryCode= null;
	    public int osNo= 0;
	    public string protocolVersion= null;
	    public string deviceIdentifier= null;
	    public string gameUUID= null;
	    public string reserved= null;

		public override int GetID()
		{
			return nMsgID;
		}
    
	    public override string GetName()
	    {
	        return "NeoLoginReqBiData";
	    }

		public override int GetLength()
		{
	        int nLength = 0;

			// Counts the ID prefix only for a standalone message, matching the check in Save.
			if (!bSubMessageFlag)
				nLength += Serializer.GetIntLength(nMsgID);

			nLength += Serializer.GetStringLength(gameClientVersion, "utf-8");
			nLength += Serializer.GetStringLength(marketCode, "utf-8");
			nLength += Serializer.GetStringLength(hspVersion, "utf-8");
			nLength += Serializer.GetStringLength(networkingType, "utf-8");
			nLength += Serializer.GetStringLength(deviceOS, "utf-8");
			nLength += Serializer.GetStringLength(deviceModel, "utf-8");
			nLength += Serializer.GetStringLength(telecom, "utf-8");
			nLength += Serializer.GetStringLength(clientIP, "utf-8");
			nLength += Serializer.GetStringLength(countryCode, "utf-8");
			nLength += Serializer.GetIntLength(osNo);
			nLength += Serializer.GetStringLength(protocolVersion, "utf-8");
			nLength += Serializer.GetStringLength(deviceIdentifier, "utf-8");
			nLength += Serializer.GetStringLength(gameUUID, "utf-8");
			nLength += Serializer.GetStringLength(reserved, "utf-8");

			return nLength;
		}
    
		public override void Save(BinaryWriter stream)
	    {
			// BinaryWriter writes ints little-endian, so HostToNetworkOrder first swaps the bytes
			// on a little-endian host and the ID ends up in big-endian order.
			if (!bSubMessageFlag)
				stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));

			Serializer.SaveString(stream, gameClientVersion, "utf-8");
			Serializer.SaveString(stream, marketCode, "utf-8");
			Serializer.SaveString(stream, hspVersion, "utf-8");
			Serializer.SaveString(stream, networkingType, "utf-8");
			Serializer.SaveString(stream, deviceOS, "utf-8");
			Serializer.SaveString(stream, deviceModel, "utf-8");
			Serializer.SaveString(stream, telecom, "utf-8");
			Serializer.SaveString(stream, clientIP, "utf-8");
			Serializer.SaveString(stream, countryCode, "utf-8");
			Serializer.SaveInt(stream, osNo);
			Serializer.SaveString(stream, protocolVersion, "utf-8");
			Serializer.SaveString(stream, deviceIdentifier, "utf-8");
			Serializer.SaveString(stream, gameUUID, "utf-8");
			Serializer.SaveString(stream, reserved, "utf-8");
	    }

		public override void Load(BinaryReader stream)
	    {
			if (!bSubMessageFlag)
			{
				int msgID = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());

				// A mismatch throws before any field is read, so the fields keep their earlier
				// values.
				if (msgID != nMsgID)
					throw new XDRException("NeoLoginReqBiData.Load() - Invalid message identifier");
			}
	
			// The read order must match Save exactly; adding, dropping or moving a field in only
			// one of the three methods shifts every later value.
			gameClientVersion = Serializer.LoadString(stream, "utf-8");
			marketCode = Serializer.LoadString(stream, "utf-8");
			hspVersion = Serializer.LoadString(stream, "utf-8");
			networkingType = Serializer.LoadString(stream, "utf-8");
			deviceOS = Serializer.LoadString(stream, "utf-8");
			deviceModel = Serializer.LoadString(stream, "utf-8");
			telecom = Serializer.LoadString(stream, "utf-8");
			clientIP = Serializer.LoadString(stream, "utf-8");
			countryCode = Serializer.LoadString(stream, "utf-8");
			osNo = Serializer.LoadInt(stream);
			protocolVersion = Serializer.LoadString(stream, "utf-8");
			deviceIdentifier = Serializer.LoadString(stream, "utf-8");
			gameUUID = Serializer.LoadString(stream, "utf-8");
			reserved = Serializer.LoadString(stream, "utf-8");
	    }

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
