/*
 * Protobuf-net message carrying a repeated list of FriendInfo data messages as field 1.
 */
namespace ixvetec.S_RefreshRecommendedFriends
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    /// <summary>
    /// The list is getter-only, so the deserializer appends to this instance. Every friend is its
    /// own length-delimited record tagged 0x0A, and an empty list sends nothing and reads back
    /// empty.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::core.FriendInfo.data> _friendlist = new global::System.Collections.Generic.List<global::core.FriendInfo.data>();
    [global::ProtoBuf.ProtoMember(1, Name=@"friendlist", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::core.FriendInfo.data> friendlist
    {
      get { return _friendlist; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
