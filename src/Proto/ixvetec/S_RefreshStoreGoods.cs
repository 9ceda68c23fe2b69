/*
 * Protobuf-net message with three optional scalars: currentRefreshTimes and storeType as varint
 * ints at fields 1 and 2, and a bool success at field 3.
 */
namespace ixvetec.S_RefreshStoreGoods
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    /// <summary>
    /// A count of 0 costs no bytes; a count of 2 is sent as 0x08 0x02.
    /// </summary>
    private int _currentRefreshTimes;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"currentRefreshTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int currentRefreshTimes
    {
      get { return _currentRefreshTimes; }
      set { _currentRefreshTimes = value; }
    }
    /// <summary>
    /// storeType is tagged 0x10, and an absent field leaves it at 0.
    /// </summary>
    private int _storeType;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"storeType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int storeType
    {
      get { return _storeType; }
      set { _storeType = value; }
    }
    /// <summary>
    /// Because false is the default, only true is written, as 0x18 0x01. A missing field 3 reads as
    /// false, the same as an explicit false.
    /// </summary>
    private bool _success;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"success", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
