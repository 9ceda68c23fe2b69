/*
 * Returns a status with two lists of LadderArenaInfo.playerInfo, rankList and beforeRankList, as a
 * protobuf-net contract.
 */
namespace ixvetec.S_LadderArena_PlayerRank {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public class data : global::ProtoBuf.IExtensible {
    private core.ProtoEnum.GeneralErrorResult _ret;
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Both lists are readonly and built at construction, so callers get empty lists rather than
    /// null and must fill them with Add instead of assigning.
    /// </summary>
    private readonly global::System.Collections.Generic.List<core.LadderArenaInfo.playerInfo> _rankList = new global::System.Collections.Generic.List<core.LadderArenaInfo.playerInfo>();
    private readonly global::System.Collections.Generic.List<core.LadderArenaInfo.playerInfo> _beforeRankList = new global::System.Collections.Generic.List<core.LadderArenaInfo.playerInfo>();
    public data() {}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public core.ProtoEnum.GeneralErrorResult ret {
      get { return _ret; }
      set { _ret = value; }
    }
    /// <summary>
    /// Tags 2 and 3 are separate streams, and each list's entries are written in list order;
    /// decoding into an existing instance appends to any items already there, so reusing an
    /// instance mixes old and new entries.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"rankList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<core.LadderArenaInfo.playerInfo> rankList {
      get { return _rankList; }
    }
    [global::ProtoBuf.ProtoMember(3, Name=@"beforeRankList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<core.LadderArenaInfo.playerInfo> beforeRankList {
      get { return _beforeRankList; }
    }
  }
  
}
