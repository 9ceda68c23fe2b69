/*
 * Declares a protobuf message named data that holds a repeated list of StoreGoodsInfo messages
 * (field 1) and an int storeType (field 2).
 */
namespace ixvetec.S_StoreGoodsList
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    /// <summary>
    /// Each goods entry is its own length-delimited field 1 record. Decoding into a reused instance
    /// appends after the existing entries.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::core.StoreGoodsInfo.data> _list = new global::System.Collections.Generic.List<global::core.StoreGoodsInfo.data>();
    [global::ProtoBuf.ProtoMember(1, Name=@"list", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::core.StoreGoodsInfo.data> list
    {
      get { return _list; }
    }
  
    /// <summary>
    /// A storeType of 0 matches the default, so it is not written and decodes as 0.
    /// </summary>
    private int _storeType;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"storeType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int storeType
    {
      get { return _storeType; }
      set { _storeType = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
