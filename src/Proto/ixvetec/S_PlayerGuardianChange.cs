/*
 * Protobuf-net message holding a single optional int, guardian, under field 1.
 */
namespace ixvetec.S_PlayerGuardianChange
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    /// <summary>
    /// guardian is encoded as a varint with tag 0x08. Values up to 127 fit in one byte after the
    /// tag, and the default 0 is skipped.
    /// </summary>
    private int _guardian;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"guardian", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int guardian
    {
      get { return _guardian; }
      set { _guardian = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
