/*
 * Declares a protobuf-net message with one optional int, levelId, at field 1, written as a
 * two's-complement varint.
 */
namespace ixvetec.C_DelLevelProgress {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"data")]
  public partial class data : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Because 0 equals the declared default, a levelId of 0 is not sent, and the reader falls back
    /// to the initial 0.
    /// </summary>
    private int _levelId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"levelId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int levelId {
      get { return _levelId; }
      set { _levelId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
