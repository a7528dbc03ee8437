/*
 * Holds the OAuth login-status update response and converts it to and from a binary stream.
 * GetLength, Save and Load share one order: an optional message ID, the nested header and member
 * parts, three integers (login status, server-recommended login type, last IDP code), then last
 * IDP user ID, default nickname, return message, first-login flag and item delivery info. This is
 * the check-status layout with the two first-login fields appended at the end. The sub-message
 * flag, set through SetSubMessageFlag, decides in all three methods whether the leading ID is
 * present.
 */
namespace norveto
{
	/// <summary>接続応答(OAuthログイン状態更新)</summary>
	public sealed class AnsUpdateLoginStatus : XDR.IMessage
	{/* [c# base class] */
		/// <summary>メッセージID</summary>
		public const int nMsgID = 68312122;
		/* [c# specific] */
		private bool bSubMessageFlag;

		///<summary>ヘッダ</summary>
		public AnsHeader header = new AnsHeader();
		///<summary>メンバー情報</summary>
		public LoginAnsMemberData memberData = new LoginAnsMemberData();

		///<summary>IDP判別情報(0：COMMUNITY、100：FACEBOOK、101：MICROSOFT、102：TWITTER、103：GOOGLE、104：NINTENDO)</summary>
		public int loginStatus; /* [properties] */
		///<summary>初回ログインフラグ（true：初回ログイン、false：初回ログインでない）</summary>
		public bool firstLogin; /* [properties] */
		///<summary>初回ログイン特典情報</summary>
		public string itemDeliveryInfo; /* [properties] */
		///<summary>応答メッセージ表示用文字列</summary>
		public string returnMessage; /* [properties] */
		///<summary>初回ログイン時初期表示ニックネーム</summary>
		public string defaultNickname; /* [properties] */
		///<summary>サーバを起動が推奨するログインID取得のために用います 暗号化の対象外</summary>
		public int loginTypeRecommendedByServer; /* [properties] */
		///<summary>最後にログインしたIDP判別情報 暗号化の対象外</summary>
		public int lastLoggedInIDPCode; /* [properties] */
		///<summary>最後にログインしたIDPユーザID 暗号化の対象外</summary>
		public string lastLoggedInIDPUserID; /* [properties] */
		/// <summary>コンストラクタ</summary>
		public AnsUpdateLoginStatus()
		{ /* [c# specific] */
			// Fresh instances therefore carry the leading ID until SetSubMessageFlag(true) is
			// called. The nested parts are created by initializers and filled in place by Load.
			bSubMessageFlag = false;
		}
		
		/// <summary>メッセージID取得処理</summary>
		/// <returns>メッセージID</returns>
		public override int GetID()
		{
			return nMsgID;
		}
		/// <summary>メッセージ名取得処理</summary>
		/// <returns>メッセージ名</returns>
		public override string GetName()
		{
			return "AnsUpdateLoginStatus";
		}
		/// <summary>メッセージ長取得処理</summary>
		/// <returns>メッセージ長</returns>
		public override int GetLength()
		{
			int nLength = 0;/* [c# specific] */
			/* [c# specific] */
			if(bSubMessageFlag == false)
			{
				// Included only when Save also writes the ID, so the sum follows the actual output
				// for either flag value.
				nLength += XDR.Translator.Serializer.GetIntLength(nMsgID);
			}
			nLength += XDR.Translator.Serializer.GetMessageLength(header);
			nLength += XDR.Translator.Serializer.GetMessageLength(memberData);
			// The order of the sum does not matter, but each field that Save writes needs a term
			// here. A missing term would make the length short by that field's size.
			nLength += XDR.Translator.Serializer.GetIntLength(loginStatus);
			nLength += XDR.Translator.Serializer.GetIntLength(loginTypeRecommendedByServer);
			nLength += XDR.Translator.Serializer.GetIntLength(lastLoggedInIDPCode);
			nLength += XDR.Translator.Serializer.GetStringLength(lastLoggedInIDPUserID, "utf-8");
			nLength += XDR.Translator.Serializer.GetStringLength(defaultNickname, "utf-8");
			nLength += XDR.Translator.Serializer.GetStringLength(returnMessage, "utf-8");
			// The first-login fields close the layout, after all the strings that the check-status
			// response also carries.
			nLength += XDR.Translator.Serializer.GetBooleanLength(firstLogin);
			nLength += XDR.Translator.Serializer.GetStringLength(itemDeliveryInfo, "utf-8");
			return nLength;
		}
		/// <summary>保存処理</summary>
		/// <param name="stream">保存先のストリーム環境</param>
		public override void Save(System.IO.BinaryWriter stream)
		{
			/* [c# specific] */
			if(bSubMessageFlag == false)
			{
				// The ID goes out in network byte order, which Load reverses before comparing it.
				stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));
			}
			XDR.Translator.Serializer.SaveMessage(stream, header);
			XDR.Translator.Serializer.SaveMessage(stream, memberData);
			XDR.Translator.Serializer.SaveInt(stream, loginStatus);
			XDR.Translator.Serializer.SaveInt(stream, loginTypeRecommendedByServer);
			XDR.Translator.Serializer.SaveInt(stream, lastLoggedInIDPCode);
			XDR.Translator.Serializer.SaveString(stream, lastLoggedInIDPUserID, "utf-8");
			XDR.Translator.Serializer.SaveString(stream, defaultNickname, "utf-8");
			XDR.Translator.Serializer.SaveString(stream, returnMessage, "utf-8");
			XDR.Translator.Serializer.SaveBoolean(stream, firstLogin);
			XDR.Translator.Serializer.SaveString(stream, itemDeliveryInfo, "utf-8");
		}
		/// <summary>復元処理</summary>
		/// <param name="stream">復元元のストリーム環境</param>
		/// <exception cref="XDR.XDRException">不正なメッセージからの復元を拒絶します。</exception>
		public override void Load(System.IO.BinaryReader stream)
		{
			/* [c# specific] */
			if(bSubMessageFlag == false)
			{
				// The ID is checked before any field is loaded. A mismatch throws XDRException and
				// leaves this instance unchanged.
				int nPreLoadingMsgID = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
				if(nPreLoadingMsgID != nMsgID)
				{
					throw new XDR.XDRException("AnsUpdateLoginStatus.Load() - Invalid message identifier");
				}
			}
			XDR.Translator.Serializer.LoadMessage(stream, header);
			XDR.Translator.Serializer.LoadMessage(stream, memberData);
			// Fields are read strictly in Save's order, so the three integers come first and the
			// first-login fields last.
			loginStatus = XDR.Translator.Serializer.LoadInt(stream);
			loginTypeRecommendedByServer = XDR.Translator.Serializer.LoadInt(stream);
			lastLoggedInIDPCode = XDR.Translator.Serializer.LoadInt(stream);
			lastLoggedInIDPUserID = XDR.Translator.Serializer.LoadString(stream, "utf-8");
			defaultNickname = XDR.Translator.Serializer.LoadString(stream, "utf-8");
			returnMessage = XDR.Translator.Serializer.LoadString(stream, "utf-8");
			firstLogin = XDR.Translator.Serializer.LoadBoolean(stream);
			itemDeliveryInfo = XDR.Translator.Serializer.LoadString(stream, "utf-8");
		}
		/// <summary>下位から受信したメッセージであるかを設定する。</summary>
		/// <remarks>セッションマネージャメッセージディスパッチ内部処理のために使用します。不要なフラグは無視される。</remarks>
		/// <param name="bSubMessageFlag">TRUE： 下位から受信したメッセージFALSE：上位から受信したメッセージ</param>
		public override void SetSubMessageFlag(bool bSubMessageFlag)
		{
			// If the writer and the reader disagree on this value, the leading ID is either left
			// in the data or expected where there is none, and every later field shifts.
			this.bSubMessageFlag = bSubMessageFlag;
		}
		/// <summary>下位から受信したメッセージであるかを取得する。</summary>
		/// <remarks>セッションマネージャメッセージディスパッチ内部処理のために使用します。</remarks>
		/// <returns>TRUE： 下位から受信したメッセージFALSE：上位から受信したメッセージ</returns>
		public override bool GetSubMessageFlag()
		{
			return bSubMessageFlag;
		}
	}
}
