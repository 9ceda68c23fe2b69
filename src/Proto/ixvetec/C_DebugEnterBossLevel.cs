/*
 * Declares a protobuf-net message with one optional int, bossLevelId, at field 1, written as a
 * plain varint.
 */
namespace ixvetec.C_DebugEnterBossLevel {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"data")]
  public partial class data : global::ProtoBuf.IExtensible {
    /// <summary>
    /// 0 is the declared default and is not written, and a negative value costs ten bytes.
    /// </summary>
    private int _bossLevelId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"bossLevelId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int bossLevelId {
      get { return _bossLevelId; }
      set { _bossLevelId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
