/*
 * A protobuf-net message body carrying a list of basic award items at tag 1 and an optional
 * treasure-hunt activity info object at tag 2. Decoding fills the existing list in place, and sets
 * info only when tag 2 is present.
 */
namespace ixvetec.S_TreasureHuntPanel
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    /// <summary>
    /// Read-only and created up front, so the serializer appends decoded items here and the list is
    /// empty, not null, when no awards arrive.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::core.UniformItem.data> _basicAward = new global::System.Collections.Generic.List<global::core.UniformItem.data>();
    [global::ProtoBuf.ProtoMember(1, Name=@"basicAward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::core.UniformItem.data> basicAward
    {
      get { return _basicAward; }
    }
  
    private global::core.TreasureHuntActivity.info _info = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::core.TreasureHuntActivity.info info
    {
      get { return _info; }
      set { _info = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
