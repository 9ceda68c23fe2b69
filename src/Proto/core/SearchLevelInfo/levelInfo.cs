/*
 * Describes the state of one level as the protobuf message levelInfo: two flags, a repeated list
 * of mobInfo entries, and two ints, order and refId. The list is the only member that nests
 * another message from the same namespace, so reading a levelInfo also builds each of its mobInfo
 * objects.
 */
namespace core.SearchLevelInfo
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"levelInfo")]
  public partial class levelInfo : global::ProtoBuf.IExtensible
  {
    public levelInfo() {}
    
    /// <summary>
    /// Bool fields go on the wire as a single varint byte; false equals the DefaultValue and is
    /// therefore left off the wire.
    /// </summary>
    private bool _isCleared;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"isCleared", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(false)]
    public bool isCleared
    {
      get { return _isCleared; }
      set { _isCleared = value; }
    }
    private bool _isSearched;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"isSearched", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(false)]
    public bool isSearched
    {
      get { return _isSearched; }
      set { _isSearched = value; }
    }
    /// <summary>
    /// Readonly and exposed without a setter. protobuf-net adds decoded entries to this existing
    /// list, so deserializing into an object that is already filled appends rather than replaces.
    /// Each element is written as its own length-prefixed field 3.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::core.SearchLevelInfo.mobInfo> _mobList = new global::System.Collections.Generic.List<global::core.SearchLevelInfo.mobInfo>();
    [global::ProtoBuf.ProtoMember(3, Name=@"mobList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::core.SearchLevelInfo.mobInfo> mobList
    {
      get { return _mobList; }
    }
  
    /// <summary>
    /// order and refId are plain ints with no range check, and zero for either is omitted when
    /// writing.
    /// </summary>
    private int _order;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"order", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int order
    {
      get { return _order; }
      set { _order = value; }
    }
    private int _refId;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"refId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int refId
    {
      get { return _refId; }
      set { _refId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
