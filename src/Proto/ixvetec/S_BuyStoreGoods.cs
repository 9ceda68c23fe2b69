/*
 * Decodes four optional fields, all sent as varints: a goodsCount, a core.ProtoEnum.StoreBuyResult
 * res, a storeType and a uniqueId. Because each field declares a default, protobuf-net omits any
 * value equal to that default, and a reader sees the default for any missing field.
 */
namespace ixvetec.S_BuyStoreGoods
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    private int _goodsCount;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"goodsCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int goodsCount
    {
      get { return _goodsCount; }
      set { _goodsCount = value; }
    }
    /// <summary>
    /// Starts at SSB_None, so a payload without field 2 decodes as SSB_None rather than as a
    /// success or failure code.
    /// </summary>
    private global::core.ProtoEnum.StoreBuyResult _res = global::core.ProtoEnum.StoreBuyResult.SSB_None;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(global::core.ProtoEnum.StoreBuyResult.SSB_None)]
    public global::core.ProtoEnum.StoreBuyResult res
    {
      get { return _res; }
      set { _res = value; }
    }
    private int _storeType;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"storeType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int storeType
    {
      get { return _storeType; }
      set { _storeType = value; }
    }
    /// <summary>
    /// A negative uniqueId is accepted but takes ten bytes under TwosComplement, while 0 is not
    /// sent at all.
    /// </summary>
    private int _uniqueId;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"uniqueId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int uniqueId
    {
      get { return _uniqueId; }
      set { _uniqueId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
