/*
 * Carries a repeated list of nested core.LadderArenaTeam.data messages, teamList, as a
 * protobuf-net message.
 */
namespace ixvetec.C_LadderArena_SaveTeamList {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible {
    private readonly global::System.Collections.Generic.List<core.LadderArenaTeam.data> _teamList = new global::System.Collections.Generic.List<core.LadderArenaTeam.data>();
    /// <summary>
    /// Each team is written as its own length-delimited submessage under tag 1, in list order. An
    /// empty list writes nothing, and reading appends to the read-only list.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name=@"teamList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<core.LadderArenaTeam.data> teamList {
      get { return _teamList; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
