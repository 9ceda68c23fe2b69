/*
 * Declares a protobuf message named data that pairs an optional nested RichRisk.ActivityInfo
 * (field 1) with a repeated list of RichRisk.RankAward entries (field 2).
 */
namespace ixvetec.S_RichRiskActivityPanel
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    /// <summary>
    /// Null suppresses field 1 on write. It is also what a reader keeps when the field is missing.
    /// </summary>
    private global::core.RichRisk.ActivityInfo _info = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::core.RichRisk.ActivityInfo info
    {
      get { return _info; }
      set { _info = value; }
    }
    /// <summary>
    /// This list is never replaced, only filled. An empty list writes nothing, and deserializing
    /// adds entries after any already present.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::core.RichRisk.RankAward> _rankAwards = new global::System.Collections.Generic.List<global::core.RichRisk.RankAward>();
    [global::ProtoBuf.ProtoMember(2, Name=@"rankAwards", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::core.RichRisk.RankAward> rankAwards
    {
      get { return _rankAwards; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
