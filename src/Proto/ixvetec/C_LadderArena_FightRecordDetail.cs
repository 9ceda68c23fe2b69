/*
 * Carries a long, fightId, and an int, round, as a protobuf-net message under tags 1 and 2.
 */
namespace ixvetec.C_LadderArena_FightRecordDetail {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible {
    private long _fightId;
    /// <summary>
    /// fightId is a long here, unlike the int fightId of the give-up message, so values beyond int
    /// range fit.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"fightId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long fightId {
      get { return _fightId; }
      set { _fightId = value; }
    }

    private int _round;
    /// <summary>
    /// A round of 0 is omitted, so round 0 and a missing round read back alike.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"round", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int round {
      get { return _round; }
      set { _round = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
