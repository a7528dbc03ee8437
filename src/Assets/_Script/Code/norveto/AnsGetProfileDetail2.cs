/*
 * Converts a profile detail response to and from a binary stream: an optional message ID, then the
 * header and profile, then scalar and string fields, then three count-prefixed lists, then a
 * trailing string. GetLength adds up the same parts in the same order Save writes them, so the two
 * agree on size, and Load reads them back in that order. The private sub-message flag is the only
 * state shared by these methods; when it is set, all three skip the leading ID, so the message can
 * be embedded inside another one. Load clears each list before filling it, so a reused instance
 * holds only what the stream carried.
 */
using System;
using System.Net;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.IO;

namespace norveto
{
	// Name: AnsGetProfileDetail2
	// Message Identifier: 166277978
	// Description: Response of get profile detail
	public sealed class AnsGetProfileDetail2 : XDR.IMessage
	{
		/// <summary>
		/// Save writes this ID ahead of the body, and Load checks it there, unless the sub-message
		/// flag is set.
		/// </summary>
		public const int nMsgID = 166277978;

		/// <summary>
		/// Message
		/// </summary>
		private bool bSubMessageFlag;

		/// <summary>
		/// Message body
		/// </summary>
		/// [FieldDescription("Response header")]
		public AnsHeader header = new AnsHeader();

		/// [FieldDescription("Member profile")]
		public Profile profile = new Profile();

		/// [FieldDescription("Change nickname for next update")]
		public bool nicknameChanged;

		/// [FieldDescription("Today word")]
		public string todayWord;

		/// [FieldDescription("Whether expose gender or not")]
		public bool exposeGender;

		/// [FieldDescription("Gender\r\n" +
		/// " M : Male\r\n" +
		/// " F : Female")]
		public string gender;

		/// [FieldDescription("Whether expose birthday or not")]
		public bool exposeAge;

		/// [FieldDescription("Age\r\n" +
		/// " 20 : 20 years old\r\n" +
		/// " 30 : 30 years old\r\n" +
		/// " 40 : 40 years old")]
		public sbyte age;

		/// [FieldDescription("AdminGameNo")]
		public int adminGameNo;

		/// [FieldDescription("Phone number")]
		public string phoneNo;

		/// [FieldDescription("Identity provider information list")]
		public List<IdpInfo> idpInfoList = new List<IdpInfo>();

		/// [FieldDescription("Punishment information list")]
		public List<PunishInfo> punishInfoList = new List<PunishInfo>();

		/// [FieldDescription("The played game number list")]
		public List<int> playedGameNoList = new List<int>();

		/// [FieldDescription("Game user data")]
		public string gameUserData;

		/// <summary>
		/// Constructor
		/// </summary>
		public AnsGetProfileDetail2()
		{
			// False by default, so a new instance is a standalone message that carries its ID.
			this.bSubMessageFlag = false;
		}

		/// <summary>
		/// Returns message ID
		/// </summary>
		public override int GetID()
		{
			return nMsgID;
		}

		/// <summary>
		/// Returns the name of class
		/// </summary>
		public override string GetName()
		{
			return "AnsGetProfileDetail2";
		}

		/// <summary>
		/// Returns message length(message body length + length of message ID)
		/// </summary>
		public override int GetLength()
		{
			int nSum = 0;

			// The flag must hold the same value across GetLength, Save and Load. Otherwise the
			// computed length is off by the ID's size, or Load takes the first header bytes as the
			// ID.
			if (!this.bSubMessageFlag)
			{
				nSum += XDR.Translator.Serializer.GetIntLength(AnsGetProfileDetail2.nMsgID);
			}

			// These additions follow Save's field order. A new field has to be added at the same
			// position in GetLength, Save and Load.
			nSum += XDR.Translator.Serializer.GetMessageLength(this.header);
			nSum += XDR.Translator.Serializer.GetMessageLength(this.profile);
			nSum += XDR.Translator.Serializer.GetBooleanLength(this.nicknameChanged);
			nSum += XDR.Translator.Serializer.GetStringLength(this.todayWord, "utf-8");
			nSum += XDR.Translator.Serializer.GetBooleanLength(this.exposeGender);
			nSum += XDR.Translator.Serializer.GetStringLength(this.gender, "utf-8");
			nSum += XDR.Translator.Serializer.GetBooleanLength(this.exposeAge);
			nSum += XDR.Translator.Serializer.GetSByteLength(this.age);
			nSum += XDR.Translator.Serializer.GetIntLength(this.adminGameNo);
			nSum += XDR.Translator.Serializer.GetStringLength(this.phoneNo, "utf-8");
			// This 4 counts the list length prefix that Save writes before the idpInfoList
			// elements, so an empty list still adds 4. For example, a playedGameNoList of three
			// entries adds 4 plus three GetIntLength values.
			nSum += 4;

			foreach (IdpInfo element in idpInfoList)
			{
				nSum += XDR.Translator.Serializer.GetMessageLength(element);
			}
			nSum += 4;

			foreach (PunishInfo element in punishInfoList)
			{
				nSum += XDR.Translator.Serializer.GetMessageLength(element);
			}
			nSum += 4;

			foreach (int element in playedGameNoList)
			{
				nSum += XDR.Translator.Serializer.GetIntLength(element);
			}
			nSum += XDR.Translator.Serializer.GetStringLength(this.gameUserData, "utf-8");

			return nSum;
		}

		/// <summary>
		/// Save message contents to message stream
		/// </summary>
		public override void Save(BinaryWriter stream)
		{
			if (!this.bSubMessageFlag)
			{
				// HostToNetworkOrder turns the ID big-endian, because BinaryWriter on its own
				// writes integers little-endian.
				stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
			}

			XDR.Translator.Serializer.SaveMessage(stream, this.header);
			XDR.Translator.Serializer.SaveMessage(stream, this.profile);
			XDR.Translator.Serializer.SaveBoolean(stream, this.nicknameChanged);
			XDR.Translator.Serializer.SaveString(stream, this.todayWord, "utf-8");
			XDR.Translator.Serializer.SaveBoolean(stream, this.exposeGender);
			XDR.Translator.Serializer.SaveString(stream, this.gender, "utf-8");
			XDR.Translator.Serializer.SaveBoolean(stream, this.exposeAge);
			XDR.Translator.Serializer.SaveSByte(stream, this.age);
			XDR.Translator.Serializer.SaveInt(stream, this.adminGameNo);
			XDR.Translator.Serializer.SaveString(stream, this.phoneNo, "utf-8");
			// Each list count goes out as a raw big-endian 4-byte int. This matches the 4 added in
			// GetLength and the ReadInt32 in Load.
			stream.Write(IPAddress.HostToNetworkOrder(idpInfoList.Count));
			foreach (IdpInfo element in idpInfoList)
			{
				XDR.Translator.Serializer.SaveMessage(stream, element);
			}
			stream.Write(IPAddress.HostToNetworkOrder(punishInfoList.Count));
			foreach (PunishInfo element in punishInfoList)
			{
				XDR.Translator.Serializer.SaveMessage(stream, element);
			}
			stream.Write(IPAddress.HostToNetworkOrder(playedGameNoList.Count));
			foreach (int element in playedGameNoList)
			{
				XDR.Translator.Serializer.SaveInt(stream, element);
			}
			XDR.Translator.Serializer.SaveString(stream, this.gameUserData, "utf-8");
		}

		/// <summary>
		/// Load message contents from input message stream
		/// </summary>
		public override void Load(BinaryReader stream)
		{
			if (!this.bSubMessageFlag)
			{
				int nMessageIDFromStream = IPAddress.NetworkToHostOrder(stream.ReadInt32());

				// A mismatch throws before any body field is read. The four ID bytes have already
				// been consumed from the stream by then.
				if (nMessageIDFromStream != nMsgID)
				{
					throw new XDR.XDRException("AnsGetProfileDetail2.Load() - Invalid message identifier");
				}
			}

			XDR.Translator.Serializer.LoadMessage(stream, this.header);
			XDR.Translator.Serializer.LoadMessage(stream, this.profile);
			this.nicknameChanged = XDR.Translator.Serializer.LoadBoolean(stream);
			this.todayWord = XDR.Translator.Serializer.LoadString(stream, "utf-8");
			this.exposeGender = XDR.Translator.Serializer.LoadBoolean(stream);
			this.gender = XDR.Translator.Serializer.LoadString(stream, "utf-8");
			this.exposeAge = XDR.Translator.Serializer.LoadBoolean(stream);
			this.age = XDR.Translator.Serializer.LoadSByte(stream);
			this.adminGameNo = XDR.Translator.Serializer.LoadInt(stream);
			this.phoneNo = XDR.Translator.Serializer.LoadString(stream, "utf-8");
			// Clearing first keeps a reused instance from appending to the elements of an earlier
			// load.
			this.idpInfoList.Clear();
            // The count comes straight from the stream. A zero or negative value skips the loop
            // and leaves the list empty.
            int nArrayLength1 = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			for (int i = 0; i < nArrayLength1; ++i)
			{
				IdpInfo element;
				// Each element gets a fresh instance, so the entries in the list never share an
				// object.
				element = new IdpInfo();
				XDR.Translator.Serializer.LoadMessage(stream, element);
				this.idpInfoList.Add(element);
			}

			this.punishInfoList.Clear();
            int nArrayLength2 = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			for (int i = 0; i < nArrayLength2; ++i)
			{
				PunishInfo element;
				element = new PunishInfo();
				XDR.Translator.Serializer.LoadMessage(stream, element);
				this.punishInfoList.Add(element);
			}

			this.playedGameNoList.Clear();
            int nArrayLength3 = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			for (int i = 0; i < nArrayLength3; ++i)
			{
				int element;
				element = XDR.Translator.Serializer.LoadInt(stream);
				this.playedGameNoList.Add(element);
			}
			// gameUserData comes last on the wire, after all three lists, so it must stay last
			// here too.
			this.gameUserData = XDR.Translator.Serializer.LoadString(stream, "utf-8");
		}

		/// <summary>
		/// Specify whether "message ID filed is exist or not"
		/// </summary>
		public override void SetSubMessageFlag(bool bSubMessageFlag)
		{
			// Callers set this before GetLength, Save or Load. The flag decides whether those
			// methods include the message ID.
			this.bSubMessageFlag = bSubMessageFlag;
		}

		/// <summary>
		/// Check whether message is "sub message" or not
		/// </summary>
		public override bool GetSubMessageFlag()
		{
			return this.bSubMessageFlag;
		}
	} // public sealed class AnsGetProfileDetail2 : XDR.IMessage {
} // namespace norveto
