/*
 * A protobuf-net message with two optional int fields, receiveActivity at tag 1 and todayTotalSend
 * at tag 2, both defaulting to 0.
 */
namespace ixvetec.S_UpdateKaKaoFriendSendGiftInfo
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    /// <summary>
    /// The two fields are independent: a payload may carry one, both or neither. A missing field
    /// reads as 0, the same as a sent 0.
    /// </summary>
    private int _receiveActivity;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"receiveActivity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int receiveActivity
    {
      get { return _receiveActivity; }
      set { _receiveActivity = value; }
    }
    private int _todayTotalSend;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"todayTotalSend", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int todayTotalSend
    {
      get { return _todayTotalSend; }
      set { _todayTotalSend = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
