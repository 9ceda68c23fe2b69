/*
 * Bundles a list of core.DailyRechargeAward.data messages in field 1 with one optional
 * core.DRActivityInfo.data message in field 2.
 */
namespace ixvetec.S_DailyRechargeAwardPanel
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    /// <summary>
    /// Allocated with the object and getter-only, so decoding appends each award it receives.
    /// Merging into a reused instance keeps the older entries.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::core.DailyRechargeAward.data> _awards = new global::System.Collections.Generic.List<global::core.DailyRechargeAward.data>();
    [global::ProtoBuf.ProtoMember(1, Name=@"awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::core.DailyRechargeAward.data> awards
    {
      get { return _awards; }
    }
  
    /// <summary>
    /// Null unless it is set or received, and null is not encoded, so consumers must handle a
    /// missing info even when awards is non-empty.
    /// </summary>
    private global::core.DRActivityInfo.data _info = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::core.DRActivityInfo.data info
    {
      get { return _info; }
      set { _info = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
