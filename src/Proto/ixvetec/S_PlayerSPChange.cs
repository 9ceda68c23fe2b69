/*
 * Protobuf-net message with one optional int, sp, at field 1.
 */
namespace ixvetec.S_PlayerSPChange
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    /// <summary>
    /// The default 0 is not written, and 20 goes out as 0x08 0x14. A duplicate field 1 in the input
    /// ends with the last value read.
    /// </summary>
    private int _sp;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"sp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int sp
    {
      get { return _sp; }
      set { _sp = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
