/*
 * Protobuf-net message with a single repeated field, tag 1, of nested friend entries. The list
 * instance lives as long as the object and has no setter, so decoding appends into it, and callers
 * must clear it before reuse if stale entries must not remain.
 */
namespace ixvetec.S_KaKaoFriendList
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    private readonly global::System.Collections.Generic.List<global::core.FriendInfo.data> _friendList = new global::System.Collections.Generic.List<global::core.FriendInfo.data>();
    [global::ProtoBuf.ProtoMember(1, Name=@"friendList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::core.FriendInfo.data> friendList
    {
      get { return _friendList; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
