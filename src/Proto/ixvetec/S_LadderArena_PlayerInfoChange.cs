/*
 * Carries one required LadderArenaInfo.playerInfo under tag 1 as a protobuf-net contract, with no
 * status field, unlike most of the replies beside it.
 */
namespace ixvetec.S_LadderArena_PlayerInfoChange {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public class data : global::ProtoBuf.IExtensible {
    private core.LadderArenaInfo.playerInfo _selfInfo;
    private global::ProtoBuf.IExtension extensionObject;
    public data() {}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    /// <summary>
    /// selfInfo starts null; as a sub-message at tag 1, it keys as 0x0A ((1&lt;&lt;3)|2 = 10).
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"selfInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public core.LadderArenaInfo.playerInfo selfInfo {
      get { return _selfInfo; }
      set { _selfInfo = value; }
    }
  }
  
}
