/*
 * Declares a protobuf message named data whose only content is a repeated list of nested
 * ConfRewardInfo messages under field 1.
 */
namespace ixvetec.S_RequestConfRewardInfo
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    /// <summary>
    /// Each element becomes its own length-delimited field 1 entry, and an empty list writes
    /// nothing. Deserializing into an instance that is already filled appends rather than replaces.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::core.ConfRewardInfo.data> _allRewards = new global::System.Collections.Generic.List<global::core.ConfRewardInfo.data>();
    [global::ProtoBuf.ProtoMember(1, Name=@"allRewards", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::core.ConfRewardInfo.data> allRewards
    {
      get { return _allRewards; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
