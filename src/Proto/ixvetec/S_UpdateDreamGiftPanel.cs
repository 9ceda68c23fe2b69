/*
 * A protobuf-net message carrying an optional nested activity info object at tag 1 and an int
 * serverTime at tag 2.
 */
namespace ixvetec.S_UpdateDreamGiftPanel
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    /// <summary>
    /// Null unless tag 1 arrives, so check it before use.
    /// </summary>
    private global::core.DGActivityInfo.data _info = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::core.DGActivityInfo.data info
    {
      get { return _info; }
      set { _info = value; }
    }
    private int _serverTime;
    /// <summary>
    /// A signed 32-bit field. Zero is not written and a missing serverTime decodes as 0, so 0 can't
    /// be told from absent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"serverTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int serverTime
    {
      get { return _serverTime; }
      set { _serverTime = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
