namespace norveto {
  /// <summary>
  /// [ReqSetOffline]
  /// </summary>
  public sealed class ReqSetOffline : XDR.IMessage
  {
    // public constatnt on id
    public const int nMsgID = 125478970;

    // private flag to determine whether it is sub message.
    private bool bSubMessageFlag;

    /// <summary>
    /// header
    /// </summary>
    public ReqHeader header = new ReqHeader();

    // default constructor
    public ReqSetOffline() {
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
      return "ReqSetOffline";
    }

    /// <summary>
    /// [Returns the amount of memory needed to serialize the object. ]
    /// </summary>
    /// <returns>[ The amount of memory necessary to serialize the object in byte]</returns>
    public override int GetLength()
    {
      int length = 0;

      if(!bSubMessageFlag) length += XDR.Translator.Serializer.GetIntLength(nMsgID);

      length += XDR.Translator.Serializer.GetMessageLength(header);

      return length;
    }

    /// <summary>
    /// [Save the message data in the stream. ]
    /// </summary>
    /// <param name="stream"> System.IO.BinaryWriter </param>
    public override void Save(System.IO.BinaryWriter stream)
    {
      if(!bSubMessageFlag) stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));

      XDR.Translator.Serializer.SaveMessage(stream, header);
    }

    /// <summary>
    /// [Unserialize the message from the stream. ]
    /// </summary>
    /// <param name="stream"> System.IO.BinaryReader </param>
    public override void Load(System.IO.BinaryReader stream)
    {
      if(!bSubMessageFlag){
        int id = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
        if(id != nMsgID) throw new XDR.XDRException("ReqSetOffline.Load() - Invalid message identifier");
      }

      XDR.Translator.Serializer.LoadMessage(stream, header);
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
