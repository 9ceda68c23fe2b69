/*
 * Pairs a chip reference id with a count as a minimal protobuf-net message. Both fields are
 * required varints, and unmapped fields go to the extension store.
 */
namespace core.CardchipInfo
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    private int _chipId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"chipId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int chipId
    {
      get { return _chipId; }
      set { _chipId = value; }
    }
    /// <summary>
    /// count is written even when 0, so a chip entry with zero count still appears on the wire.
    /// </summary>
    private int _count;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int count
    {
      get { return _count; }
      set { _count = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
