/*
 * Holds two integers, trialTypeId and difficulty, as fields 1 and 2 of a protobuf-net message
 * named data.
 */
namespace ixvetec.C_RefreshTrialChallengeCount {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible {
    private int _trialTypeId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"trialTypeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int trialTypeId {
      get { return _trialTypeId; }
      set { _trialTypeId = value; }
    }

    /// <summary>
    /// The setter does no range check, so any int is stored. Zero is then left out on write and
    /// read back as zero.
    /// </summary>
    private int _difficulty;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"difficulty", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int difficulty {
      get { return _difficulty; }
      set { _difficulty = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
