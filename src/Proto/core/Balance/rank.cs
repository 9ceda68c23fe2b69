/*
 * Declares core.Balance.rank, a protobuf-net message holding two optional signed 32-bit counters
 * on tags 1 and 2, both defaulting to 0.
 */
namespace core.Balance
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"rank")]
  public partial class rank : global::ProtoBuf.IExtensible
  {
    public rank() {}
    
    private int _stageTimes;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"stageTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int stageTimes
    {
      get { return _stageTimes; }
      set { _stageTimes = value; }
    }
    /// <summary>
    /// The binary form identifies this field only by tag 2; the capitalised name TotalTimes matters
    /// only where protobuf-net works with names, such as generated schemas.
    /// </summary>
    private int _TotalTimes;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"TotalTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int TotalTimes
    {
      get { return _TotalTimes; }
      set { _TotalTimes = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
