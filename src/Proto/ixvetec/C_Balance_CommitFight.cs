/*
 * Reports a finished fight with a required FightResult enum, a list of core.FightCheck.data
 * entries, and an optional nested core.FightReviewInfo.data.
 */
namespace ixvetec.C_Balance_CommitFight {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible {
    /// <summary>
    /// IsRequired is true, so this value is always written, including the enum's zero value.
    /// </summary>
    private core.ProtoEnum.FightResult _fightResult;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"fightResult", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public core.ProtoEnum.FightResult fightResult {
      get { return _fightResult; }
      set { _fightResult = value; }
    }

    /// <summary>
    /// Each check is written as its own length-prefixed nested message under tag 2. The list is
    /// never null and grows when a message is read.
    /// </summary>
    private readonly global::System.Collections.Generic.List<core.FightCheck.data> _checks = new global::System.Collections.Generic.List<core.FightCheck.data>();
    [global::ProtoBuf.ProtoMember(2, Name=@"checks", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<core.FightCheck.data> checks {
      get { return _checks; }
    }

    /// <summary>
    /// Null by default, and while it is null tag 3 is not written at all.
    /// </summary>
    private core.FightReviewInfo.data _fightDetail = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"fightDetail", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public core.FightReviewInfo.data fightDetail {
      get { return _fightDetail; }
      set { _fightDetail = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
