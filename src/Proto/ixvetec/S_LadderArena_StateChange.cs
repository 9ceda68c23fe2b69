/*
 * Carries one required LadderArenaInfo.data under tag 1 as a protobuf-net contract, with no status
 * field.
 */
namespace ixvetec.S_LadderArena_StateChange {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public class data : global::ProtoBuf.IExtensible {
    private core.LadderArenaInfo.data _ladderInfo;
    private global::ProtoBuf.IExtension extensionObject;
    public data() {}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    /// <summary>
    /// ladderInfo is null on a fresh instance; as a sub-message, its key byte is 0x0A.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ladderInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public core.LadderArenaInfo.data ladderInfo {
      get { return _ladderInfo; }
      set { _ladderInfo = value; }
    }
  }
  
}
