/*
 * Protobuf-net message with one optional int, expDust, at field 1.
 */
namespace ixvetec.S_PlayerExpDustChange
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    /// <summary>
    /// The value is written as a two's-complement varint, so a negative amount takes ten bytes. The
    /// default, 0, is not written at all.
    /// </summary>
    private int _expDust;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"expDust", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int expDust
    {
      get { return _expDust; }
      set { _expDust = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
