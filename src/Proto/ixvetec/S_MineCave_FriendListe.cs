/*
 * Protobuf-net message carrying a repeated list of mineFriend messages as field 1.
 */
namespace ixvetec.S_MineCave_FriendListe
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    /// <summary>
    /// The list is created once and is read-only, so callers fill it through Add rather than
    /// replacing it. An empty list sends no bytes and reads back empty, not null.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::core.Mine.mineFriend> _friends = new global::System.Collections.Generic.List<global::core.Mine.mineFriend>();
    [global::ProtoBuf.ProtoMember(1, Name=@"friends", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::core.Mine.mineFriend> friends
    {
      get { return _friends; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
