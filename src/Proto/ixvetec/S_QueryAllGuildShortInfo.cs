/*
 * Carries a list of GuildJoinInfo messages at tag 1, plus the extension object for unrecognised
 * fields.
 */
namespace ixvetec.S_QueryAllGuildShortInfo {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public class data : global::ProtoBuf.IExtensible {

    /// <summary>
    /// Getter-only and pre-created, so protobuf-net adds decoded entries into this same list,
    /// appending if it already holds items.
    /// </summary>
    private readonly global::System.Collections.Generic.List<core.GuildJoinInfo.data> _infos = new global::System.Collections.Generic.List<core.GuildJoinInfo.data>();
    [global::ProtoBuf.ProtoMember(1, Name=@"infos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<core.GuildJoinInfo.data> infos {
      get { return _infos; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
