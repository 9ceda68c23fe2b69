/*
 * Two optional 32-bit integers for protobuf-net, written as varints under tags 1 and 2; a field at
 * zero is not written, so an item with both fields at zero serializes to nothing.
 */
namespace core.PrizeItem
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    private int _number;
    /// <summary>
    /// A negative number is encoded in ten bytes under TwosComplement, since varints sign-extend
    /// 32-bit values to 64 bits.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"number", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int number
    {
      get { return _number; }
      set { _number = value; }
    }
    private int _uniformId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"uniformId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int uniformId
    {
      get { return _uniformId; }
      set { _uniformId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
