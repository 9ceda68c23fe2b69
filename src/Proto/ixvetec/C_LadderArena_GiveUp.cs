/*
 * Wraps one int, fightId, as a protobuf-net message with a single optional field at tag 1.
 */
namespace ixvetec.C_LadderArena_GiveUp {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible {
    private int _fightId;
    /// <summary>
    /// fightId is an int. A fightId of 0 equals the DefaultValue and is not written, and negative
    /// values sign-extend to ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"fightId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int fightId {
      get { return _fightId; }
      set { _fightId = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
