/*
 * Holds fightId (int64, tag 1), fightType (int32, tag 2) and an optional nested
 * core.FightReplayInfo.data under tag 3.
 */
namespace ixvetec.C_SubmitArenaFightReplayData {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible {
    private long _fightId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"fightId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long fightId {
      get { return _fightId; }
      set { _fightId = value; }
    }

    private int _fightType;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"fightType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int fightType {
      get { return _fightType; }
      set { _fightType = value; }
    }

    /// <summary>
    /// Starts null, and with null as its default it is written only when set. A message read
    /// without tag 3 leaves info null, so readers need a null check before using it.
    /// </summary>
    private core.FightReplayInfo.data _info = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public core.FightReplayInfo.data info {
      get { return _info; }
      set { _info = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
