namespace norveto {
  /// <summary>
  /// [ReqHeader]
  /// </summary>
  public sealed class ReqHeader : XDR.IMessage
  {
    // public constatnt on id
    public const int nMsgID = 191899482;

    // private flag to determine whether it is sub message.
    private bool bSubMessageFlag;

    /// <summary>
    /// vermajor
    /// 버전정보
    /// </summary>
    public sbyte verMajor		;

    /// <summary>
    /// verminor
    /// 버전정보
    /// </summary>
    public sbyte verMinor		;

    /// <summary>
    /// verprotocol
    /// </summary>
    public short verProtocol	;

    /// <summary>
    /// osno
    /// </summary>
    public int osNo				;

    /// <summary>
    /// gameno
    /// </summary>
    public int gameNo			;

    /// <summary>
    /// transactionid
    /// </summary>
    public long transactionId	;

    /// <summary>
    /// memberno
    /// </summary>
    public long memberNo		;

    /// <summary>
    /// authticket
    /// </summary>
    public string authTicket	;

    /// <summary>
    /// reserved
    /// </summary>
    public string reserved		;

    // default constructor
    public ReqHeader() {
      // when instantiate at first, it is not sub message.
      bSubMessageFlag = false;
    }

    /// <summary>
    /// [Identifier declared in the XDR as the message's ID. ]
    /// </summary>
    /// <returns>[Interger type's ID ]</returns>
    public override int GetID()
    {
      return nMsgID;
    }

    /// <summary>
    /// [Message Name declared on XDR ]
    /// </summary>
    /// <returns>[Message name]</returns>
    public override string GetName()
    {
      return "ReqHeader";
    }

    /// <summary>
    /// [Returns the amount of memory needed to serialize the object. ]
    /// </summary>
    /// <returns>[ The amount of memory necessary to serialize the object in byte]</returns>
    public override int GetLength()
    {
      int length = 0;

      if(!bSubMessageFlag) length += XDR.Translator.Serializer.GetIntLength(nMsgID);

      length += XDR.Translator.Serializer.GetSByteLength(verMajor);
      length += XDR.Translator.Serializer.GetSByteLength(verMinor);
      length += XDR.Translator.Serializer.GetShortLength(verProtocol);
      length += XDR.Translator.Serializer.GetIntLength(osNo);
      length += XDR.Translator.Serializer.GetIntLength(gameNo);
      length += XDR.Translator.Serializer.GetLongLength(transactionId);
      length += XDR.Translator.Serializer.GetLongLength(memberNo);
      length += XDR.Translator.Serializer.GetStringLength(authTicket, "utf-8");
      length += XDR.Translator.Serializer.GetStringLength(reserved, "utf-8");

      return length;
    }

    /// <summary>
    /// [Save the message data in the stream. ]
    /// </summary>
    /// <param name="stream"> System.IO.BinaryWriter </param>
    public override void Save(System.IO.BinaryWriter stream)
    {
      if(!bSubMessageFlag) stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));

      XDR.Translator.Serializer.SaveSByte(stream, verMajor);
      XDR.Translator.Serializer.SaveSByte(stream, verMinor);
      XDR.Translator.Serializer.SaveShort(stream, verProtocol);
      XDR.Translator.Serializer.SaveInt(stream, osNo);
      XDR.Translator.Serializer.SaveInt(stream, gameNo);
      XDR.Translator.Serializer.SaveLong(stream, transactionId);
      XDR.Translator.Serializer.SaveLong(stream, memberNo);
      XDR.Translator.Serializer.SaveString(stream, authTicket, "utf-8");
      XDR.Translator.Serializer.SaveString(stream, reserved, "utf-8");
    }

    /// <summary>
    /// [Unserialize the message from the stream. ]
    /// </summary>
    /// <param name="stream"> System.IO.BinaryReader </param>
    public override void Load(System.IO.BinaryReader stream)
    {
      if(!bSubMessageFlag){
        int id = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
        if(id != nMsgID) throw new XDR.XDRException("ReqHeader.Load() - Invalid message identifier");
      }

      verMajor = XDR.Translator.Serializer.LoadSByte(stream);
      verMinor = XDR.Translator.Serializer.LoadSByte(stream);
      verProtocol = XDR.Translator.Serializer.LoadShort(stream);
      osNo = XDR.Translator.Serializer.LoadInt(stream);
      gameNo = XDR.Translator.Serializer.LoadInt(stream);
      transactionId = XDR.Translator.Serializer.LoadLong(stream);
      memberNo = XDR.Translator.Serializer.LoadLong(stream);
      authTicket = XDR.Translator.Serializer.LoadString(stream, "utf-8");
      reserved = XDR.Translator.Serializer.LoadString(stream, "utf-8");
    }

    /// <summary>
    /// [Set the flag whether to sub message.]
    /// </summary>
    /// <param name="bSubMessageFlag"> bool </param>
    public override void SetSubMessageFlag(bool bSubMessageFlag){
      this.bSubMessageFlag = bSubMessageFlag;
    }

    /// <summary>
    /// [Return the flag whether sub message or not flag.] 
    /// </summary>
    /// <returns>"true" if sub message else"false..</returns>
    public override bool GetSubMessageFlag()
    {
      return bSubMessageFlag;
    }
  }

}
