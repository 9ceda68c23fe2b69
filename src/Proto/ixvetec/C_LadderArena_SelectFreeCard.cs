/*
 * Wraps one int, freeId, as a protobuf-net message with a single optional field at tag 1.
 */
namespace ixvetec.C_LadderArena_SelectFreeCard {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible {
    private int _freeId;
    /// <summary>
    /// A freeId of 0 equals the DefaultValue and is omitted. Any other int is written as a plain
    /// varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"freeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int freeId {
      get { return _freeId; }
      set { _freeId = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
