/*
 * Describes one promotion entry, with identifiers, store and banner links, display text and reward
 * details, and converts it to and from binary. It appears as a nested record in the promotion
 * answer messages but also carries its own message ID and sub-message flag. GetLength, Save and
 * Load handle nineteen fields in one fixed order that mixes ints, UTF-8 strings and a single
 * boolean. That order is the wire format, so all three methods must change together.
 */
using System.IO;
using System.Net;

using XDR;
using XDR.Translator;

namespace norveto
{
	public sealed class Promotion : IMessage
	{
		/// <summary>
		/// Written ahead of the fields in network byte order when the flag is false, and checked by
		/// Load in the same case.
		/// </summary>
		public const int nMsgID = 33930138;

		/// <summary>
		/// Decides whether the ID leads this record when it is nested inside another message;
		/// within this class only the constructor and SetSubMessageFlag set it, and the writer and
		/// the reader must agree on its value.
		/// </summary>
		private bool bSubMessageFlag;

		public int promotionId;
		/// <summary>
		/// The string fields start out null, and Load replaces each of them with the value it
		/// decodes.
		/// </summary>
		public string name;
		public int rewardGameNo;
		public string gameAndroidstoreUrl;
		public string gameAppstoreUrl;
		public string gameCustomUrl;
		public int adhostGameNo;
		public string adhostGamePlatform;
		public int typeCode;
		public string buttonUrl;
		public string bubbleText;
		public string packageName;
		public string bannerLandUrl;
		public string bannerPortUrl;
		/// <summary>
		/// The only boolean in the record, placed between bannerPortUrl and rewardCode on the wire.
		/// </summary>
		public bool rewardBeforePromotion;
		public string rewardCode;
		public int rewardValue;
		public string promoPageUrl;
		public int promoGameNo;

		public Promotion()
		{
			bSubMessageFlag = false;
		}

		public override int GetID()
		{
			return Promotion.nMsgID;
		}
		public override string GetName()
		{
			return "Promotion";
		}

		/// <summary>
		/// A string's size depends on its encoded bytes, not on its character count, so the
		/// encoding passed here must match the one Save and Load use; for example, "é" is one char
		/// but two UTF-8 bytes.
		/// </summary>
		public override int GetLength()
		{
			int nLength = 0;
			if (!this.bSubMessageFlag)
			{
				nLength += Serializer.GetIntLength(nMsgID);
			}
			nLength += Serializer.GetIntLength(promotionId);
			nLength += Serializer.GetStringLength(name, "utf-8");
			nLength += Serializer.GetIntLength(rewardGameNo);
			nLength += Serializer.GetStringLength(gameAndroidstoreUrl, "utf-8");
			nLength += Serializer.GetStringLength(gameAppstoreUrl, "utf-8");
			nLength += Serializer.GetStringLength(gameCustomUrl, "utf-8");
			nLength += Serializer.GetIntLength(adhostGameNo);
			nLength += Serializer.GetStringLength(adhostGamePlatform, "utf-8");
			nLength += Serializer.GetIntLength(typeCode);
			nLength += Serializer.GetStringLength(buttonUrl, "utf-8");
			nLength += Serializer.GetStringLength(bubbleText, "utf-8");
			nLength += Serializer.GetStringLength(packageName, "utf-8");
			nLength += Serializer.GetStringLength(bannerLandUrl, "utf-8");
			nLength += Serializer.GetStringLength(bannerPortUrl, "utf-8");
			nLength += Serializer.GetBooleanLength(rewardBeforePromotion);
			nLength += Serializer.GetStringLength(rewardCode, "utf-8");
			nLength += Serializer.GetIntLength(rewardValue);
			nLength += Serializer.GetStringLength(promoPageUrl, "utf-8");
			nLength += Serializer.GetIntLength(promoGameNo);
			return nLength;
		}

		/// <summary>
		/// Writes the ID in network order when the record stands alone, then each field through
		/// Serializer in the fixed order; a new field must take the same position in GetLength and
		/// Load.
		/// </summary>
		public override void Save(BinaryWriter stream)
		{
			if (!this.bSubMessageFlag)
			{
				stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
			}
			Serializer.SaveInt(stream, promotionId);
			Serializer.SaveString(stream, name, "utf-8");
			Serializer.SaveInt(stream, rewardGameNo);
			Serializer.SaveString(stream, gameAndroidstoreUrl, "utf-8");
			Serializer.SaveString(stream, gameAppstoreUrl, "utf-8");
			Serializer.SaveString(stream, gameCustomUrl, "utf-8");
			Serializer.SaveInt(stream, adhostGameNo);
			Serializer.SaveString(stream, adhostGamePlatform, "utf-8");
			Serializer.SaveInt(stream, typeCode);
			Serializer.SaveString(stream, buttonUrl, "utf-8");
			Serializer.SaveString(stream, bubbleText, "utf-8");
			Serializer.SaveString(stream, packageName, "utf-8");
			Serializer.SaveString(stream, bannerLandUrl, "utf-8");
			Serializer.SaveString(stream, bannerPortUrl, "utf-8");
			Serializer.SaveBoolean(stream, rewardBeforePromotion);
			Serializer.SaveString(stream, rewardCode, "utf-8");
			Serializer.SaveInt(stream, rewardValue);
			Serializer.SaveString(stream, promoPageUrl, "utf-8");
			Serializer.SaveInt(stream, promoGameNo);
		}

		/// <summary>
		/// Reads the fields back in Save's order and assigns them directly; each read advances the
		/// stream, so a misplaced or missing read shifts every following field instead of failing
		/// at that point.
		/// </summary>
		public override void Load(BinaryReader stream)
		{
			if (!this.bSubMessageFlag)
			{
				// The identity check runs only for a standalone record; an unexpected ID throws
				// XDRException while every field is still unchanged.
				int nMessageID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
				if (nMessageID != nMsgID)
				{
					throw new XDRException("Promotion.Load() - Invalid message identifier");
				}
			}
			promotionId = Serializer.LoadInt(stream);
			name = Serializer.LoadString(stream, "utf-8");
			rewardGameNo = Serializer.LoadInt(stream);
			gameAndroidstoreUrl = Serializer.LoadString(stream, "utf-8");
			gameAppstoreUrl = Serializer.LoadString(stream, "utf-8");
			gameCustomUrl = Serializer.LoadString(stream, "utf-8");
			adhostGameNo = Serializer.LoadInt(stream);
			adhostGamePlatform = Serializer.LoadString(stream, "utf-8");
			typeCode = Serializer.LoadInt(stream);
			buttonUrl = Serializer.LoadString(stream, "utf-8");
			bubbleText = Serializer.LoadString(stream, "utf-8");
			packageName = Serializer.LoadString(stream, "utf-8");
			bannerLandUrl = Serializer.LoadString(stream, "utf-8");
			bannerPortUrl = Serializer.LoadString(stream, "utf-8");
			rewardBeforePromotion = Serializer.LoadBoolean(stream);
			rewardCode = Serializer.LoadString(stream, "utf-8");
			rewardValue = Serializer.LoadInt(stream);
			promoPageUrl = Serializer.LoadString(stream, "utf-8");
			promoGameNo = Serializer.LoadInt(stream);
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
