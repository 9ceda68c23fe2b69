/*
 * Answers a ladder arena query as a protobuf-net contract: a status, a required
 * LadderArenaInfo.data, a required playerInfo and two int lists. The same curCardList and
 * nextFreeList pair appears in S_LadderArena_SelectFreeCard and S_LadderArena_UpdateFreeCard under
 * different tags.
 */
namespace ixvetec.S_LadderArena_QueryInfo {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public class data : global::ProtoBuf.IExtensible {
    private core.ProtoEnum.GeneralErrorResult _ret;
    /// <summary>
    /// ladderInfo and selfInfo start null and are filled only by a decode or by assignment.
    /// </summary>
    private core.LadderArenaInfo.data _ladderInfo;
    private core.LadderArenaInfo.playerInfo _selfInfo;
    private global::ProtoBuf.IExtension extensionObject;
    private readonly global::System.Collections.Generic.List<int> _curCardList = new global::System.Collections.Generic.List<int>();
    private readonly global::System.Collections.Generic.List<int> _nextFreeList = new global::System.Collections.Generic.List<int>();
    public data() {}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public core.ProtoEnum.GeneralErrorResult ret {
      get { return _ret; }
      set { _ret = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"ladderInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public core.LadderArenaInfo.data ladderInfo {
      get { return _ladderInfo; }
      set { _ladderInfo = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"selfInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public core.LadderArenaInfo.playerInfo selfInfo {
      get { return _selfInfo; }
      set { _selfInfo = value; }
    }
    /// <summary>
    /// The int lists are not packed, so each element is written as its own key byte (0x20 or 0x28)
    /// plus a varint; three values such as 5, 7 and 9 take six bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name=@"curCardList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> curCardList {
      get { return _curCardList; }
    }
    /// <summary>
    /// nextFreeList uses tag 5 here, but tag 4 in S_LadderArena_SelectFreeCard and tag 2 in
    /// S_LadderArena_UpdateFreeCard.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, Name=@"nextFreeList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> nextFreeList {
      get { return _nextFreeList; }
    }
  }
  
}
