/*
 * Carries two optional ints, day and recharge, as a protobuf-net message under tags 1 and 2.
 */
namespace ixvetec.C_FetchDRAward {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible {
    private int _day;
    /// <summary>
    /// Each field is skipped independently when it is 0. For example, day 3 with recharge 0 writes
    /// only tag 1.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"day", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int day {
      get { return _day; }
      set { _day = value; }
    }

    private int _recharge;
    /// <summary>
    /// Reading a message that lacks tag 2 leaves recharge at 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"recharge", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int recharge {
      get { return _recharge; }
      set { _recharge = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
