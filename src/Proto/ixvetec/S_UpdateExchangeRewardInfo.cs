/*
 * A protobuf-net message carrying an optional nested exchange reward object at tag 1 and an int
 * refid at tag 2.
 */
namespace ixvetec.S_UpdateExchangeRewardInfo
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    /// <summary>
    /// Null when tag 1 is absent, even if refid is set. Nothing here requires both fields to arrive
    /// together.
    /// </summary>
    private global::core.ExchangeReward.data _award = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"award", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::core.ExchangeReward.data award
    {
      get { return _award; }
      set { _award = value; }
    }
    private int _refid;
    /// <summary>
    /// A refid of 0 is never written, so 0 and missing decode the same.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"refid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int refid
    {
      get { return _refid; }
      set { _refid = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
