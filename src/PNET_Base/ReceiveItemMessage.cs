/*
 * Defines binary wire messages for item, product and payment data, each implementing IMessage with
 * GetLength, Save and Load methods that walk the same fields in the same order. Unless a message's
 * sub-message flag is set, it starts with its nMsgID as a 4-byte integer in network order, which
 * Load reads back and compares, throwing XDRException on a mismatch. Strings go through Serializer
 * as UTF-8, and lists are written as a network-order element count followed by each element
 * through Serializer.SaveMessage. ItemInfo nests inside ProductInfo, ProductInfo inside
 * ProductInfoResult, and the Ans messages pair an AnsHeader with a ProductInfoResult or
 * PaymentResult, or carry only the header.
 */
using System;
using System.Net;
using System.Collections.Generic;
using System.IO;
using XDR;
using XDR.Translator;

namespace norveto
{
	/// <summary>
	/// 아이템 정보 - ItemInfo.cs
	/// </summary>	
	public sealed class ItemInfo : IMessage
	{
		/// <summary>
		/// Type identifier that Save writes as the first four bytes and Load requires to match; the
		/// writing and reading sides must use the same value or Load throws.
		/// </summary>
		public const int nMsgID = 232703994;
		/// <summary>
		/// When true, the identifier prefix is left out of GetLength, Save and Load alike. It
		/// starts false, so a standalone message carries its ID. Writer and reader must set it the
		/// same way, or the reader is four bytes out of step.
		/// </summary>
		private bool bSubMessageFlag;

		public string itemId;
		public string itemType;
		public string itemEverlastingType;
		public string itemName;
		public string itemDescription;
		public string itemInformation;
		public int itemQuantity;

		public ItemInfo()
		{
			bSubMessageFlag = false;
		}
		
		override public int GetID()
		{
			return nMsgID;
		}
		
		override public string GetName()
		{
			return "ItemInfo";
		}
		
		/// <summary>
		/// Sums the encoded sizes of the fields Save writes, in the same order. A new field needs a
		/// matching line here, in Save and in Load, or the computed size no longer matches the
		/// bytes produced.
		/// </summary>
		override public int GetLength()
		{
			int length = 0;
			
			if(!bSubMessageFlag)
				length += Serializer.GetIntLength(nMsgID);

			length += Serializer.GetStringLength(itemId, "utf-8");
			length += Serializer.GetStringLength(itemType, "utf-8");
			length += Serializer.GetStringLength(itemEverlastingType, "utf-8");
			
			length += Serializer.GetStringLength(itemName, "utf-8");
			length += Serializer.GetStringLength(itemDescription, "utf-8");
			length += Serializer.GetStringLength(itemInformation, "utf-8");
			length += Serializer.GetIntLength(itemQuantity);
			
			return length;
		}
		
		/// <summary>
		/// The ID is written directly with HostToNetworkOrder because BinaryWriter writes integers
		/// little-endian; on a little-endian host the swap yields big-endian bytes, which Load
		/// turns back with NetworkToHostOrder.
		/// </summary>
		override public void Save(BinaryWriter stream)
		{
			if(!bSubMessageFlag)
				stream.Write(IPAddress.HostToNetworkOrder(nMsgID));

			Serializer.SaveString(stream, itemId, "utf-8");
			Serializer.SaveString(stream, itemType, "utf-8");
			Serializer.SaveString(stream, itemEverlastingType, "utf-8");
			
			Serializer.SaveString(stream, itemName, "utf-8");
			Serializer.SaveString(stream, itemDescription, "utf-8");
			Serializer.SaveString(stream, itemInformation, "utf-8");
			Serializer.SaveInt(stream, itemQuantity);
		}
		
		/// <summary>
		/// Reads the fields back in exactly the order Save wrote them. A wrong ID throws before any
		/// field is assigned, so the object keeps its previous values.
		/// </summary>
		override public void Load(BinaryReader stream)
		{
			if(!bSubMessageFlag)
			{
				int msgId = IPAddress.NetworkToHostOrder(stream.ReadInt32());
				
				if(msgId != nMsgID)
					throw(new XDRException("ItemInfo.Load() - Invalid message identifier"));
			}

			itemId = Serializer.LoadString(stream, "utf-8");
			itemType = Serializer.LoadString(stream, "utf-8");
			itemEverlastingType = Serializer.LoadString(stream, "utf-8");

			itemName = Serializer.LoadString(stream, "utf-8");
			itemDescription = Serializer.LoadString(stream, "utf-8");
			itemInformation = Serializer.LoadString(stream, "utf-8");
			// Quantity is the last field, so the stream is left just after this message, where the
			// next field of an enclosing message or the next list element begins.
			itemQuantity = Serializer.LoadInt(stream);
		}
		
		/// <summary>
		/// Each of GetLength, Save and Load reads the flag when it runs, so the flag has to be set
		/// before those calls to affect them.
		/// </summary>
		override public void SetSubMessageFlag(bool bSubMessageFlag)
		{
			this.bSubMessageFlag = bSubMessageFlag;
		}
		
		override public bool GetSubMessageFlag()
		{
			return bSubMessageFlag;
		}
		
	}///class ItemInfo
	
///////////////////////////////////////////////////////////////////////////////

	/// <summary>
	/// 상품 정보 - ProductInfo.cs
	/// </summary>	
	public sealed class ProductInfo : IMessage
	{
		/// <summary>
		/// Identifier checked by Load when this product is read as a standalone message rather than
		/// as a sub-message.
		/// </summary>
		public const int nMsgID = 23448938;
		private bool bSubMessageFlag;

		public int gameNo;
		public string storeId;
		public string productId;
		public string currency;
		public string deleteYn;
		/// <summary>
		/// The one floating-point field; GetDoubleLength here keeps GetLength in step with
		/// SaveDouble and LoadDouble.
		/// </summary>
		public double price;

		public string productName;
		public string productDescription;
		public string productInformation;

		/// <summary>
		/// Validity bounds as 64-bit values, always handled start first, then end, in all three
		/// methods.
		/// </summary>
		public long validStartDate;
		public long validEndDate;
		
		/// <summary>
		/// Created with the object, so GetLength and Save can iterate it without a null check; Load
		/// clears and refills this same list instance.
		/// </summary>
		public List<ItemInfo> itemInfoList = new List<ItemInfo>();
		
		public ProductInfo()
		{
			bSubMessageFlag = false;
		}
		
		override public int GetID()
		{
			return nMsgID;
		}
		
		override public string GetName()
		{
			return "ProductInfo";
		}
		
		override public int GetLength()
		{
			int length = 0;
			
			if(!bSubMessageFlag)
				length += Serializer.GetIntLength(nMsgID);

			length += Serializer.GetIntLength(gameNo);
			length += Serializer.GetStringLength(storeId, "utf-8");
			length += Serializer.GetStringLength(productId, "utf-8");
			
			length += Serializer.GetStringLength(currency, "utf-8");
			length += Serializer.GetStringLength(deleteYn, "utf-8");
			length += Serializer.GetDoubleLength(price);
			
			length += Serializer.GetStringLength(productName, "utf-8");
			length += Serializer.GetStringLength(productDescription, "utf-8");
			length += Serializer.GetStringLength(productInformation, "utf-8");
			
			length += Serializer.GetLongLength(validStartDate);
			length += Serializer.GetLongLength(validEndDate);
			
			// Accounts for the 4-byte element count that Save writes directly with stream.Write;
			// each ItemInfo then adds its own Serializer.GetMessageLength. For example, two items
			// add 4 plus the two item lengths to the scalar fields' total.
			length += 4;
			foreach(IMessage _message in itemInfoList)
				length += Serializer.GetMessageLength(_message);
			
			return length;
		}
		
		override public void Save(BinaryWriter stream)
		{
			if(!bSubMessageFlag)
				stream.Write(IPAddress.HostToNetworkOrder(nMsgID));

			Serializer.SaveInt(stream, gameNo);
			Serializer.SaveString(stream, storeId, "utf-8");
			Serializer.SaveString(stream, productId, "utf-8");
			
			Serializer.SaveString(stream, currency, "utf-8");
			Serializer.SaveString(stream, deleteYn, "utf-8");
			Serializer.SaveDouble(stream, price);
			
			Serializer.SaveString(stream, productName, "utf-8");
			Serializer.SaveString(stream, productDescription, "utf-8");
			Serializer.SaveString(stream, productInformation, "utf-8");
			
			Serializer.SaveLong(stream, validStartDate);
			Serializer.SaveLong(stream, validEndDate);
			
			// The count goes first, in network order, so Load knows how many ItemInfo entries to
			// read back.
			stream.Write(IPAddress.HostToNetworkOrder(itemInfoList.Count));
			foreach(IMessage _message in itemInfoList)
				Serializer.SaveMessage(stream, _message);
		}
		
		override public void Load(BinaryReader stream)
		{
			if(!bSubMessageFlag)
			{
				int msgId = IPAddress.NetworkToHostOrder(stream.ReadInt32());
				
				if(msgId != nMsgID)
					throw(new XDRException("ProductInfo.Load() - Invalid message identifier"));
			}

			gameNo = Serializer.LoadInt(stream);
			storeId = Serializer.LoadString(stream, "utf-8");
			productId = Serializer.LoadString(stream, "utf-8");

			currency = Serializer.LoadString(stream, "utf-8");
			deleteYn = Serializer.LoadString(stream, "utf-8");
			price = Serializer.LoadDouble(stream);

			productName = Serializer.LoadString(stream, "utf-8");
			productDescription = Serializer.LoadString(stream, "utf-8");
			productInformation = Serializer.LoadString(stream, "utf-8");

			validStartDate = Serializer.LoadLong(stream);
			validEndDate = Serializer.LoadLong(stream);

			// Clearing first means loading into an existing object replaces its items instead of
			// appending to them.
			itemInfoList.Clear();
			// For example, count bytes 00 00 00 03 become 3 on a little-endian host and the loop
			// reads three ItemInfo messages; a zero or negative count leaves the list empty.
			int listLength = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			for(int i = 0; i < listLength; i++)
			{
				// Each element gets a fresh ItemInfo, so the list entries are separate objects
				// that Serializer.LoadMessage fills from the stream.
				ItemInfo _message = new ItemInfo();
				Serializer.LoadMessage(stream, _message);
				itemInfoList.Add(_message);
			}
		}
		
		override public void SetSubMessageFlag(bool bSubMessageFlag)
		{
			this.bSubMessageFlag = bSubMessageFlag;
		}
		
		override public bool GetSubMessageFlag()
		{
			return bSubMessageFlag;
		}
	}///class ProductInfo

///////////////////////////////////////////////////////////////////////////////

	/// <summary>
	/// 상품 정보 - ProductInfoResult.cs
	/// </summary>	
	public sealed class ProductInfoResult : IMessage
	{
		/// <summary>
		/// Identifier checked by Load when the product list is read as a standalone message.
		/// </summary>
		public const int nMsgID = 160290826;
		private bool bSubMessageFlag;

		/// <summary>
		/// Created with the object and reused by Load, which clears it before adding the products
		/// it reads.
		/// </summary>
		public List<ProductInfo> productInfoList = new List<ProductInfo>();
		
		public ProductInfoResult()
		{
			bSubMessageFlag = false;
		}
		
		override public int GetID()
		{
			return nMsgID;
		}
		
		override public string GetName()
		{
			return "ProductInfoResult";
		}
		
		override public int GetLength()
		{
			int length = 0;
			
			if(!bSubMessageFlag)
				length += Serializer.GetIntLength(nMsgID);

			// Only the 4-byte count is fixed; the rest depends on each product and, in turn, on
			// its items. An empty list costs just these 4 bytes plus any ID prefix.
			length += 4;
			foreach(IMessage _message in productInfoList)
				length += Serializer.GetMessageLength(_message);
			
			return length;
		}
		
		override public void Save(BinaryWriter stream)
		{
			if(!bSubMessageFlag)
				stream.Write(IPAddress.HostToNetworkOrder(nMsgID));

			// Writes the product count in network order, matching the literal 4 that GetLength
			// adds for it.
			stream.Write(IPAddress.HostToNetworkOrder(productInfoList.Count));
			foreach(IMessage _message in productInfoList)
				Serializer.SaveMessage(stream, _message);
		}
		
		override public void Load(BinaryReader stream)
		{
			if(!bSubMessageFlag)
			{
				int msgId = IPAddress.NetworkToHostOrder(stream.ReadInt32());
				
				if(msgId != nMsgID)
					throw(new XDRException("ProductInfoResult.Load() - Invalid message identifier"));
			}

			// Clearing prevents products from an earlier Load on the same object from staying in
			// the list.
			productInfoList.Clear();
			int listLength = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			for(int i = 0; i < listLength; i++)
			{
				// Each product is built new and filled by Serializer.LoadMessage, which in turn
				// runs ProductInfo.Load with its nested item list.
				ProductInfo _message = new ProductInfo();
				Serializer.LoadMessage(stream, _message);
				productInfoList.Add(_message);
			}
		}
		
		override public void SetSubMessageFlag(bool bSubMessageFlag)
		{
			this.bSubMessageFlag = bSubMessageFlag;
		}
		
		override public bool GetSubMessageFlag()
		{
			return bSubMessageFlag;
		}
	}///class ProductInfoResult

///////////////////////////////////////////////////////////////////////////////

	/// <summary>
	/// 결제 정보 - PaymentResult.cs
	/// </summary>	
	public sealed class PaymentResult : IMessage
	{
		/// <summary>
		/// Identifier checked by Load when a payment result is read on its own rather than inside
		/// an Ans message.
		/// </summary>
		public const int nMsgID = 124691146;
		private bool bSubMessageFlag;

		/// <summary>
		/// Wire order is paymentStatus, txId, productId, message, jsonInfos, returnUrl; GetLength,
		/// Save and Load each follow it.
		/// </summary>
		public string paymentStatus;
		/// <summary>
		/// The only non-string field, sized, written and read through Serializer's long routines.
		/// </summary>
		public long txId;
		public string productId;
		
		public string message;
		public string jsonInfos;
		public string returnUrl;

		public PaymentResult()
		{
			bSubMessageFlag = false;
		}
		
		override public int GetID()
		{
			return nMsgID;
		}
		
		override public string GetName()
		{
			return "PaymentResult";
		}
		
		/// <summary>
		/// Adds the optional ID prefix, five UTF-8 string sizes and the size of txId.
		/// </summary>
		override public int GetLength()
		{
			int length = 0;
			
			if(!bSubMessageFlag)
				length += Serializer.GetIntLength(nMsgID);

			length += Serializer.GetStringLength(paymentStatus, "utf-8");
			length += Serializer.GetLongLength(txId);
			length += Serializer.GetStringLength(productId, "utf-8");
			
			length += Serializer.GetStringLength(message, "utf-8");
			length += Serializer.GetStringLength(jsonInfos, "utf-8");
			length += Serializer.GetStringLength(returnUrl, "utf-8");
			
			return length;
		}
		
		override public void Save(BinaryWriter stream)
		{
			if(!bSubMessageFlag)
				stream.Write(IPAddress.HostToNetworkOrder(nMsgID));

			// Status is written first, so a reader that stops early still gets the status.
			Serializer.SaveString(stream, paymentStatus, "utf-8");
			Serializer.SaveLong(stream, txId);
			Serializer.SaveString(stream, productId, "utf-8");
			
			Serializer.SaveString(stream, message, "utf-8");
			Serializer.SaveString(stream, jsonInfos, "utf-8");
			Serializer.SaveString(stream, returnUrl, "utf-8");
		}
		
		override public void Load(BinaryReader stream)
		{
			if(!bSubMessageFlag)
			{
				int msgId = IPAddress.NetworkToHostOrder(stream.ReadInt32());
				
				if(msgId != nMsgID)
					throw(new XDRException("PaymentResult.Load() - Invalid message identifier"));
			}

			// A mismatched ID would already have thrown, so reaching this line means the prefix
			// matched or was skipped.
			paymentStatus = Serializer.LoadString(stream, "utf-8");
			txId = Serializer.LoadLong(stream);
			productId = Serializer.LoadString(stream, "utf-8");

			message = Serializer.LoadString(stream, "utf-8");
			jsonInfos = Serializer.LoadString(stream, "utf-8");
			returnUrl = Serializer.LoadString(stream, "utf-8");
		}
		
		override public void SetSubMessageFlag(bool bSubMessageFlag)
		{
			this.bSubMessageFlag = bSubMessageFlag;
		}
		
		override public bool GetSubMessageFlag()
		{
			return bSubMessageFlag;
		}
	}///class PaymentResult

///////////////////////////////////////////////////////////////////////////////

	/// <summary>
	/// AnsPaymentProductInfo.cs
	/// </summary>	
	public sealed class AnsPaymentProductInfo : IMessage
	{
		/// <summary>
		/// Identifier of the answer carrying a product list; AnsPaymentProductByTierAmt and
		/// AnsPaymentProductByProductId have the same body layout, so only this value tells them
		/// apart on the wire.
		/// </summary>
		public const int nMsgID = 211397274;
		private bool bSubMessageFlag;

		/// <summary>
		/// The header and payload exist from construction, so Load fills them in place instead of
		/// replacing them.
		/// </summary>
		public AnsHeader header = new AnsHeader();
		public ProductInfoResult productInfoResult = new ProductInfoResult();

		public AnsPaymentProductInfo()
		{
			bSubMessageFlag = false;
		}
		
		override public int GetID()
		{
			return nMsgID;
		}
		
		override public string GetName()
		{
			return "AnsPaymentProductInfo";
		}
		
		override public int GetLength()
		{
			int length = 0;
			
			if(!bSubMessageFlag)
				length += Serializer.GetIntLength(nMsgID);

			// The total is the optional ID prefix plus the header's size and the product result's
			// size, both from Serializer.GetMessageLength.
			length += Serializer.GetMessageLength(header);
			length += Serializer.GetMessageLength(productInfoResult);
			
			return length;
		}
		
		override public void Save(BinaryWriter stream)
		{
			if(!bSubMessageFlag)
				stream.Write(IPAddress.HostToNetworkOrder(nMsgID));

			// The header is written before the result, and Load reads them in the same order;
			// swapping either pair misaligns every field that follows.
			Serializer.SaveMessage(stream, header);
			Serializer.SaveMessage(stream, productInfoResult);
		}
		
		override public void Load(BinaryReader stream)
		{
			if(!bSubMessageFlag)
			{
				int msgId = IPAddress.NetworkToHostOrder(stream.ReadInt32());
				
				if(msgId != nMsgID)
					throw(new XDRException("AnsPaymentProductInfo.Load() - Invalid message identifier"));
			}

			// The header is read first; an exception from it leaves productInfoResult untouched.
			Serializer.LoadMessage(stream, header);
			Serializer.LoadMessage(stream, productInfoResult);
		}
		
		override public void SetSubMessageFlag(bool bSubMessageFlag)
		{
			this.bSubMessageFlag = bSubMessageFlag;
		}
		
		override public bool GetSubMessageFlag()
		{
			return bSubMessageFlag;
		}
	}///class AnsPaymentProductInfo

///////////////////////////////////////////////////////////////////////////////

	/// <summary>
	/// AnsPreparePayment.cs
	/// </summary>	
	public sealed class AnsPreparePayment : IMessage
	{
		/// <summary>
		/// Identifier for an answer with a header and a PaymentResult; AnsPaymentAddItemByMashup,
		/// AnsCheckPaymentTx and AnsRedemption share that layout, so only this value distinguishes
		/// them.
		/// </summary>
		public const int nMsgID = 87196842;
		private bool bSubMessageFlag;

		public AnsHeader header = new AnsHeader();
		/// <summary>
		/// Created up front so Save and GetLength can use it even if no field was assigned.
		/// </summary>
		public PaymentResult paymentResult = new PaymentResult();

		public AnsPreparePayment()
		{
			bSubMessageFlag = false;
		}
		
		override public int GetID()
		{
			return nMsgID;
		}
		
		override public string GetName()
		{
			return "AnsPreparePayment";
		}
		
		override public int GetLength()
		{
			int length = 0;
			
			if(!bSubMessageFlag)
				length += Serializer.GetIntLength(nMsgID);

			length += Serializer.GetMessageLength(header);
			length += Serializer.GetMessageLength(paymentResult);
			
			return length;
		}
		
		override public void Save(BinaryWriter stream)
		{
			if(!bSubMessageFlag)
				stream.Write(IPAddress.HostToNetworkOrder(nMsgID));

			// Header first, then the payment result, in the same order GetLength sums and Load
			// reads.
			Serializer.SaveMessage(stream, header);
			Serializer.SaveMessage(stream, paymentResult);
		}
		
		override public void Load(BinaryReader stream)
		{
			if(!bSubMessageFlag)
			{
				int msgId = IPAddress.NetworkToHostOrder(stream.ReadInt32());
				
				if(msgId != nMsgID)
					throw(new XDRException("AnsPreparePayment.Load() - Invalid message identifier"));
			}

			// The payment result is loaded into the existing object, so callers that kept a
			// reference to paymentResult see the new values.
			Serializer.LoadMessage(stream, header);
			Serializer.LoadMessage(stream, paymentResult);
		}
		
		override public void SetSubMessageFlag(bool bSubMessageFlag)
		{
			this.bSubMessageFlag = bSubMessageFlag;
		}
		
		override public bool GetSubMessageFlag()
		{
			return bSubMessageFlag;
		}
	}///class AnsPreparePayment

///////////////////////////////////////////////////////////////////////////////

	/// <summary>
	/// AnsPaymentAddItemByMashup.cs
	/// </summary>	
	public sealed class AnsPaymentAddItemByMashup : IMessage
	{
		/// <summary>
		/// Identifier that distinguishes this answer from the other header-plus-PaymentResult
		/// messages, whose bytes after the ID are laid out the same way.
		/// </summary>
		public const int nMsgID = 29610730;
		private bool bSubMessageFlag;

		/// <summary>
		/// Created at construction, like the payment result below, so an answer can be serialized
		/// without setting either part.
		/// </summary>
		public AnsHeader header = new AnsHeader();
		public PaymentResult paymentResult = new PaymentResult();

		public AnsPaymentAddItemByMashup()
		{
			bSubMessageFlag = false;
		}
		
		override public int GetID()
		{
			return nMsgID;
		}
		
		override public string GetName()
		{
			return "AnsPaymentAddItemByMashup";
		}
		
		override public int GetLength()
		{
			int length = 0;
			
			if(!bSubMessageFlag)
				length += Serializer.GetIntLength(nMsgID);

			length += Serializer.GetMessageLength(header);
			length += Serializer.GetMessageLength(paymentResult);
			
			return length;
		}
		
		override public void Save(BinaryWriter stream)
		{
			if(!bSubMessageFlag)
				stream.Write(IPAddress.HostToNetworkOrder(nMsgID));

			// Same header-then-payment order as Load; GetLength must keep counting both parts.
			Serializer.SaveMessage(stream, header);
			Serializer.SaveMessage(stream, paymentResult);
		}
		
		override public void Load(BinaryReader stream)
		{
			if(!bSubMessageFlag)
			{
				int msgId = IPAddress.NetworkToHostOrder(stream.ReadInt32());
				
				if(msgId != nMsgID)
					throw(new XDRException("AnsPaymentAddItemByMashup.Load() - Invalid message identifier"));
			}

			// Reads the header, then the payment result, mirroring Save.
			Serializer.LoadMessage(stream, header);
			Serializer.LoadMessage(stream, paymentResult);
		}
		
		override public void SetSubMessageFlag(bool bSubMessageFlag)
		{
			this.bSubMessageFlag = bSubMessageFlag;
		}
		
		override public bool GetSubMessageFlag()
		{
			return bSubMessageFlag;
		}
	}///class AnsPaymentAddItemByMashup

///////////////////////////////////////////////////////////////////////////////

	/// <summary>
	/// AnsCheckPaymentTx.cs
	/// </summary>	
	public sealed class AnsCheckPaymentTx : IMessage
	{
		/// <summary>
		/// The only field the bytes depend on that differs from the other header-plus-PaymentResult
		/// answers is this identifier.
		/// </summary>
		public const int nMsgID = 130448554;
		private bool bSubMessageFlag;

		public AnsHeader header = new AnsHeader();
		public PaymentResult paymentResult = new PaymentResult();

		public AnsCheckPaymentTx()
		{
			bSubMessageFlag = false;
		}
		
		override public int GetID()
		{
			return nMsgID;
		}
		
		override public string GetName()
		{
			return "AnsCheckPaymentTx";
		}
		
		override public int GetLength()
		{
			int length = 0;
			
			if(!bSubMessageFlag)
				length += Serializer.GetIntLength(nMsgID);

			length += Serializer.GetMessageLength(header);
			// Payment result size follows the header size, matching the write order in Save.
			length += Serializer.GetMessageLength(paymentResult);
			
			return length;
		}
		
		override public void Save(BinaryWriter stream)
		{
			if(!bSubMessageFlag)
				stream.Write(IPAddress.HostToNetworkOrder(nMsgID));

			Serializer.SaveMessage(stream, header);
			// Writes the payment result after the header; for a sub-message, these two are the
			// whole encoding.
			Serializer.SaveMessage(stream, paymentResult);
		}
		
		override public void Load(BinaryReader stream)
		{
			if(!bSubMessageFlag)
			{
				int msgId = IPAddress.NetworkToHostOrder(stream.ReadInt32());
				
				if(msgId != nMsgID)
					throw(new XDRException("AnsCheckPaymentTx.Load() - Invalid message identifier"));
			}

			Serializer.LoadMessage(stream, header);
			// Fills the existing payment result from the stream after the header.
			Serializer.LoadMessage(stream, paymentResult);
		}
		
		override public void SetSubMessageFlag(bool bSubMessageFlag)
		{
			this.bSubMessageFlag = bSubMessageFlag;
		}
		
		override public bool GetSubMessageFlag()
		{
			return bSubMessageFlag;
		}
	}///class AnsCheckPaymentTx

///////////////////////////////////////////////////////////////////////////////

	/// <summary>
	/// AnsPaymentWriteLog.cs
	/// </summary>	
	public sealed class AnsPaymentWriteLog : IMessage
	{
		/// <summary>
		/// Identifier for the answer that carries only a header.
		/// </summary>
		public const int nMsgID = 198647610;
		private bool bSubMessageFlag;

		/// <summary>
		/// The only body part; with no payload, the message is the optional ID plus the header.
		/// </summary>
		public AnsHeader header = new AnsHeader();

		public AnsPaymentWriteLog()
		{
			bSubMessageFlag = false;
		}
		
		override public int GetID()
		{
			return nMsgID;
		}
		
		override public string GetName()
		{
			return "AnsPaymentWriteLog";
		}
		
		override public int GetLength()
		{
			int length = 0;
			
			if(!bSubMessageFlag)
				length += Serializer.GetIntLength(nMsgID);

			// With the sub-message flag set, this header size is the whole length.
			length += Serializer.GetMessageLength(header);
			
			return length;
		}
		
		override public void Save(BinaryWriter stream)
		{
			if(!bSubMessageFlag)
				stream.Write(IPAddress.HostToNetworkOrder(nMsgID));

			Serializer.SaveMessage(stream, header);
		}
		
		override public void Load(BinaryReader stream)
		{
			if(!bSubMessageFlag)
			{
				int msgId = IPAddress.NetworkToHostOrder(stream.ReadInt32());
				
				if(msgId != nMsgID)
					throw(new XDRException("AnsPaymentWriteLog.Load() - Invalid message identifier"));
			}

			// Loads just the header; nothing follows it in this message.
			Serializer.LoadMessage(stream, header);
		}
		
		override public void SetSubMessageFlag(bool bSubMessageFlag)
		{
			this.bSubMessageFlag = bSubMessageFlag;
		}
		
		override public bool GetSubMessageFlag()
		{
			return bSubMessageFlag;
		}
	}///class AnsPaymentWriteLog

///////////////////////////////////////////////////////////////////////////////

	/// <summary>
	/// AnsRedemption.cs
	/// </summary>	
	public sealed class AnsRedemption : IMessage
	{
		/// <summary>
		/// Identifier that separates this answer from the other header-plus-PaymentResult messages
		/// of the same layout.
		/// </summary>
		public const int nMsgID = 113532458;
		private bool bSubMessageFlag;

		public AnsHeader header = new AnsHeader();
		public PaymentResult paymentResult = new PaymentResult();

		public AnsRedemption()
		{
			bSubMessageFlag = false;
		}
		
		override public int GetID()
		{
			return nMsgID;
		}
		
		override public string GetName()
		{
			return "AnsRedemption";
		}
		
		override public int GetLength()
		{
			int length = 0;
			
			if(!bSubMessageFlag)
				length += Serializer.GetIntLength(nMsgID);

			length += Serializer.GetMessageLength(header);
			length += Serializer.GetMessageLength(paymentResult);
			
			return length;
		}
		
		override public void Save(BinaryWriter stream)
		{
			if(!bSubMessageFlag)
				stream.Write(IPAddress.HostToNetworkOrder(nMsgID));

			// Header first, then the payment result, which Load reads back in the same order.
			Serializer.SaveMessage(stream, header);
			Serializer.SaveMessage(stream, paymentResult);
		}
		
		override public void Load(BinaryReader stream)
		{
			if(!bSubMessageFlag)
			{
				int msgId = IPAddress.NetworkToHostOrder(stream.ReadInt32());
				
				if(msgId != nMsgID)
					throw(new XDRException("AnsRedemption.Load() - Invalid message identifier"));
			}

			Serializer.LoadMessage(stream, header);
			// Fills the existing payment result object after the header.
			Serializer.LoadMessage(stream, paymentResult);
		}
		
		override public void SetSubMessageFlag(bool bSubMessageFlag)
		{
			this.bSubMessageFlag = bSubMessageFlag;
		}
		
		override public bool GetSubMessageFlag()
		{
			return bSubMessageFlag;
		}
		
	}///class AnsRedemption

///////////////////////////////////////////////////////////////////////////////

	/// <summary>
	/// AnsPaymentProductByTierAmt.cs
	/// </summary>	
	public sealed class AnsPaymentProductByTierAmt : IMessage
	{
		/// <summary>
		/// Identifier for a header-plus-ProductInfoResult answer, laid out like
		/// AnsPaymentProductInfo after the ID.
		/// </summary>
		public const int nMsgID = 243459402;
		private bool bSubMessageFlag;

		public AnsHeader header = new AnsHeader();
		public ProductInfoResult productInfoResult = new ProductInfoResult();

		public AnsPaymentProductByTierAmt()
		{
			bSubMessageFlag = false;
		}
		
		override public int GetID()
		{
			return nMsgID;
		}
		
		override public string GetName()
		{
			return "AnsPaymentProductByTierAmt";
		}
		
		override public int GetLength()
		{
			int length = 0;
			
			if(!bSubMessageFlag)
				length += Serializer.GetIntLength(nMsgID);

			length += Serializer.GetMessageLength(header);
			// Adds the product result's size, which grows with each product and item in its lists.
			length += Serializer.GetMessageLength(productInfoResult);
			
			return length;
		}
		
		override public void Save(BinaryWriter stream)
		{
			if(!bSubMessageFlag)
				stream.Write(IPAddress.HostToNetworkOrder(nMsgID));

			Serializer.SaveMessage(stream, header);
			// Writes the product result after the header, nesting its counted product list.
			Serializer.SaveMessage(stream, productInfoResult);
		}
		
		override public void Load(BinaryReader stream)
		{
			if(!bSubMessageFlag)
			{
				int msgId = IPAddress.NetworkToHostOrder(stream.ReadInt32());
				
				if(msgId != nMsgID)
					throw(new XDRException("AnsPaymentProductByTierAmt.Load() - Invalid message identifier"));
			}

			Serializer.LoadMessage(stream, header);
			// Loading the product result clears and refills its product list.
			Serializer.LoadMessage(stream, productInfoResult);
		}
		
		override public void SetSubMessageFlag(bool bSubMessageFlag)
		{
			this.bSubMessageFlag = bSubMessageFlag;
		}
		
		override public bool GetSubMessageFlag()
		{
			return bSubMessageFlag;
		}
	}///class AnsPaymentProductByTierAmt

///////////////////////////////////////////////////////////////////////////////

	/// <summary>
	/// AnsPaymentProductByProductId.cs
	/// </summary>	
	public sealed class AnsPaymentProductByProductId : IMessage
	{
		/// <summary>
		/// Identifier for another header-plus-ProductInfoResult answer; Load accepts only this
		/// value when the prefix is present.
		/// </summary>
		public const int nMsgID = 17509450;
		private bool bSubMessageFlag;

		public AnsHeader header = new AnsHeader();
		public ProductInfoResult productInfoResult = new ProductInfoResult();

		public AnsPaymentProductByProductId()
		{
			bSubMessageFlag = false;
		}
		
		override public int GetID()
		{
			return nMsgID;
		}
		
		override public string GetName()
		{
			return "AnsPaymentProductByProductId";
		}
		
		override public int GetLength()
		{
			int length = 0;
			
			if(!bSubMessageFlag)
				length += Serializer.GetIntLength(nMsgID);

			length += Serializer.GetMessageLength(header);
			// The product result's size follows the header's size, in Save's order.
			length += Serializer.GetMessageLength(productInfoResult);
			
			return length;
		}
		
		override public void Save(BinaryWriter stream)
		{
			if(!bSubMessageFlag)
				stream.Write(IPAddress.HostToNetworkOrder(nMsgID));

			Serializer.SaveMessage(stream, header);
			// The product result is written last, so it ends the message.
			Serializer.SaveMessage(stream, productInfoResult);
		}
		
		override public void Load(BinaryReader stream)
		{
			if(!bSubMessageFlag)
			{
				int msgId = IPAddress.NetworkToHostOrder(stream.ReadInt32());
				
				if(msgId != nMsgID)
					throw(new XDRException("AnsPaymentProductByProductId.Load() - Invalid message identifier"));
			}

			Serializer.LoadMessage(stream, header);
			// Reads the product result last, matching Save; its list is cleared and rebuilt from
			// the stream.
			Serializer.LoadMessage(stream, productInfoResult);
		}
		
		override public void SetSubMessageFlag(bool bSubMessageFlag)
		{
			this.bSubMessageFlag = bSubMessageFlag;
		}
		
		override public bool GetSubMessageFlag()
		{
			return bSubMessageFlag;
		}
	}///class AnsPaymentProductByProductId
}
