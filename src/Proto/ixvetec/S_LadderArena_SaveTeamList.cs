/*
 * Returns a status and a list of LadderArenaTeam messages as a protobuf-net contract.
 */
namespace ixvetec.S_LadderArena_SaveTeamList {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public class data : global::ProtoBuf.IExtensible {
    private core.ProtoEnum.GeneralErrorResult _ret;
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// The list field is readonly, so teamList always refers to the same list object; clear it or
    /// add to it rather than replacing it.
    /// </summary>
    private readonly global::System.Collections.Generic.List<core.LadderArenaTeam.data> _teamList = new global::System.Collections.Generic.List<core.LadderArenaTeam.data>();
    public data() {}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public core.ProtoEnum.GeneralErrorResult ret {
      get { return _ret; }
      set { _ret = value; }
    }
    /// <summary>
    /// Same element type as the list in S_LadderArena_TeamList, but at tag 2 here, because the
    /// status takes tag 1.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"teamList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<core.LadderArenaTeam.data> teamList {
      get { return _teamList; }
    }
  }
  
}
