/*
 * Carries one required core.LevelGift.data message, lg, under tag 1 as a protobuf-net contract.
 */
namespace ixvetec.S_LeveGift_Update {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public class data : global::ProtoBuf.IExtensible {
    private core.LevelGift.data _lg;
    private global::ProtoBuf.IExtension extensionObject;
    public data() {}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    /// <summary>
    /// lg holds null until assigned or decoded; when present, it is written length-delimited with
    /// key 0x0A.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"lg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public core.LevelGift.data lg {
      get { return _lg; }
      set { _lg = value; }
    }
  }
  
}
