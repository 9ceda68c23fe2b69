/*
 * Pairs a list of core.ExchangeRewardInfo.data messages in field 1 with an optional
 * core.ExchangePannelInfo.data message in field 2.
 */
namespace ixvetec.S_ExchangePanel
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    /// <summary>
    /// Readonly and getter-only, so decoding adds rewards to the existing list instead of assigning
    /// a new one, and the list is never null.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::core.ExchangeRewardInfo.data> _award = new global::System.Collections.Generic.List<global::core.ExchangeRewardInfo.data>();
    [global::ProtoBuf.ProtoMember(1, Name=@"award", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::core.ExchangeRewardInfo.data> award
    {
      get { return _award; }
    }
  
    /// <summary>
    /// Null when unset and skipped on encode, so a decoded message may carry awards with no info.
    /// Check for null before dereferencing it.
    /// </summary>
    private global::core.ExchangePannelInfo.data _info = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::core.ExchangePannelInfo.data info
    {
      get { return _info; }
      set { _info = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
