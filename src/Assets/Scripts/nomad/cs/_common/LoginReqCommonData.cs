namespace norveto {
  /// <summary>
  /// [LoginReqCommonData]
  /// </summary>
  public sealed class LoginReqCommonData : XDR.IMessage
  {
    // public constatnt on id
    public const int nMsgID = 181437450;

    // private flag to determine whether it is sub message.
    private bool bSubMessageFlag;

    /// <summary>
    /// sessionid
    /// </summary>
    public long sessionID		;

    /// <summary>
    /// servicedomain
    /// </summary>
    public string serviceDomain	;

    /// <summary>
    /// machineid
    /// </summary>
    public string machineID		;

    /// <summary>
    /// mac
    /// </summary>
    public string mac			;

    /// <summary>
    /// udid
    /// </summary>
    public string udid			;

    /// <summary>
    /// gameno
    /// </summary>
    public int gameNo			;

    /// <summary>
    /// osno
    /// </summary>
    public int osNo				;

    // default constructor
    public LoginReqCommonData() {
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
      return "LoginReqCommonData";
    }

    /// <summary>
    /// [Returns the amount of memory needed to serialize the object. ]
    /// </summary>
    /// <returns>[ The amount of memory necessary to serialize the object in byte]</returns>
    public override int GetLength()
    {
      int length = 0;

      if(!bSubMessageFlag) length += XDR.Translator.Serializer.GetIntLength(nMsgID);

      length += XDR.Translator.Serializer.GetLongLength(sessionID);
      length += XDR.Translator.Serializer.GetStringLength(serviceDomain, "utf-8");
      length += XDR.Translator.Serializer.GetStringLength(machineID, "utf-8");
      length += XDR.Translator.Serializer.GetStringLength(mac, "utf-8");
      length += XDR.Translator.Serializer.GetStringLength(udid, "utf-8");
      length += XDR.Translator.Serializer.GetIntLength(gameNo);
      length += XDR.Translator.Serializer.GetIntLength(osNo);

      return length;
    }

    /// <summary>
    /// [Save the message data in the stream. ]
    /// </summary>
    /// <param name="stream"> System.IO.BinaryWriter </param>
    public override void Save(System.IO.BinaryWriter stream)
    {
      if(!bSubMessageFlag) stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));

      XDR.Translator.Serializer.SaveLong(stream, sessionID);
      XDR.Translator.Serializer.SaveString(stream, serviceDomain, "utf-8");
      XDR.Translator.Serializer.SaveString(stream, machineID, "utf-8");
      XDR.Translator.Serializer.SaveString(stream, mac, "utf-8");
      XDR.Translator.Serializer.SaveString(stream, udid, "utf-8");
      XDR.Translator.Serializer.SaveInt(stream, gameNo);
      XDR.Translator.Serializer.SaveInt(stream, osNo);
    }

    /// <summary>
    /// [Unserialize the message from the stream. ]
    /// </summary>
    /// <param name="stream"> System.IO.BinaryReader </param>
    public override void Load(System.IO.BinaryReader stream)
    {
      if(!bSubMessageFlag){
        int id = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
        if(id != nMsgID) throw new XDR.XDRException("LoginReqCommonData.Load() - Invalid message identifier");
      }

      sessionID = XDR.Translator.Serializer.LoadLong(stream);
      serviceDomain = XDR.Translator.Serializer.LoadString(stream, "utf-8");
      machineID = XDR.Translator.Serializer.LoadString(stream, "utf-8");
      mac = XDR.Translator.Serializer.LoadString(stream, "utf-8");
      udid = XDR.Translator.Serializer.LoadString(stream, "utf-8");
      gameNo = XDR.Translator.Serializer.LoadInt(stream);
      osNo = XDR.Translator.Serializer.LoadInt(stream);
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
