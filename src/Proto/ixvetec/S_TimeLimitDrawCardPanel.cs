/*
 * Declares a protobuf message named data that combines a repeated basicAward list of UniformItem,
 * an optional nested TDCActivityInfo, and a repeated rankAwards list of TDCActivityAward, under
 * fields 1 to 3.
 */
namespace ixvetec.S_TimeLimitDrawCardPanel
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    /// <summary>
    /// This list is readonly and only filled in place. Each item is a separate field 1 entry, and
    /// reuse appends to any items already present.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::core.UniformItem.data> _basicAward = new global::System.Collections.Generic.List<global::core.UniformItem.data>();
    [global::ProtoBuf.ProtoMember(1, Name=@"basicAward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::core.UniformItem.data> basicAward
    {
      get { return _basicAward; }
    }
  
    /// <summary>
    /// Stays null when field 2 is not in the input. A null value is not written on output.
    /// </summary>
    private global::core.TDCActivityInfo.data _info = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::core.TDCActivityInfo.data info
    {
      get { return _info; }
      set { _info = value; }
    }
    /// <summary>
    /// Each award is written as its own field 3 entry, in list order. An empty list contributes
    /// nothing to the message.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::core.TDCActivityAward.data> _rankAwards = new global::System.Collections.Generic.List<global::core.TDCActivityAward.data>();
    [global::ProtoBuf.ProtoMember(3, Name=@"rankAwards", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::core.TDCActivityAward.data> rankAwards
    {
      get { return _rankAwards; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
