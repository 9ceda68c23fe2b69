/*
 * Pairs two 64-bit ids, cId and fightId, as tags 1 and 2 of a protobuf-net message named data.
 */
namespace ixvetec.C_ReadArenaFightReview {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible {
    private long _cId;
    /// <summary>
    /// TwosComplement writes a plain varint, so small positive ids take few bytes. A negative value
    /// always costs ten bytes because it is sign-extended to 64 bits.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long cId {
      get { return _cId; }
      set { _cId = value; }
    }

    private long _fightId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"fightId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long fightId {
      get { return _fightId; }
      set { _fightId = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
