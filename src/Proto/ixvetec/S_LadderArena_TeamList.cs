/*
 * Carries only a list of LadderArenaTeam messages at tag 1 as a protobuf-net contract, with no
 * status field.
 */
namespace ixvetec.S_LadderArena_TeamList {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public class data : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Created with the object and readonly, so teamList is never null; an empty list puts no bytes
    /// on the wire for tag 1.
    /// </summary>
    private readonly global::System.Collections.Generic.List<core.LadderArenaTeam.data> _teamList = new global::System.Collections.Generic.List<core.LadderArenaTeam.data>();
    public data() {}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    [global::ProtoBuf.ProtoMember(1, Name=@"teamList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<core.LadderArenaTeam.data> teamList {
      get { return _teamList; }
    }
  }
  
}
