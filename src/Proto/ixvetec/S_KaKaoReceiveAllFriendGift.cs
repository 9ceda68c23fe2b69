/*
 * Protobuf-net message with two optional fields: an int tagged 1 and a bool tagged 2, plus a
 * holder for any fields it does not recognise.
 */
namespace ixvetec.S_KaKaoReceiveAllFriendGift
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    private int _receiveActivity;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"receiveActivity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int receiveActivity
    {
      get { return _receiveActivity; }
      set { _receiveActivity = value; }
    }
    /// <summary>
    /// Because the default is false and the member is optional, false is never written. True goes
    /// out as bytes 0x10 0x01 (field 2, varint), and a missing field reads back as false.
    /// </summary>
    private bool _success;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"success", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(false)]
    public bool success
    {
      get { return _success; }
      set { _success = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
