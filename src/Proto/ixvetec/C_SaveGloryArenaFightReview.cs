/*
 * Bundles a 64-bit fightId, one nested core.FightReviewInfo.data message and a list of
 * core.FightCheck.data messages as fields 1 to 3 of a protobuf-net message named data.
 */
namespace ixvetec.C_SaveGloryArenaFightReview {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible {
    private long _fightId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"fightId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long fightId {
      get { return _fightId; }
      set { _fightId = value; }
    }

    /// <summary>
    /// fightReview starts null, and a null nested message is not written. Once set, it is encoded
    /// as a length-delimited submessage under tag 2.
    /// </summary>
    private core.FightReviewInfo.data _fightReview = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"fightReview", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public core.FightReviewInfo.data fightReview {
      get { return _fightReview; }
      set { _fightReview = value; }
    }

    /// <summary>
    /// Each check becomes its own length-delimited submessage under tag 3. The list has no setter,
    /// so it is filled in place and deserialization appends to it.
    /// </summary>
    private readonly global::System.Collections.Generic.List<core.FightCheck.data> _checks = new global::System.Collections.Generic.List<core.FightCheck.data>();
    [global::ProtoBuf.ProtoMember(3, Name=@"checks", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<core.FightCheck.data> checks {
      get { return _checks; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
