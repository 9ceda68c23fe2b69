/*
 * Carries two optional ints, award and item, as a protobuf-net message under tags 1 and 2.
 */
namespace ixvetec.C_FetchOnceRechargeAward {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible {
    private int _award;
    /// <summary>
    /// Zero values are not written. With award 0 and item 5, only tag 2 appears in the output.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"award", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int award {
      get { return _award; }
      set { _award = value; }
    }

    private int _item;
    /// <summary>
    /// The class does not check any link between item and award.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"item", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int item {
      get { return _item; }
      set { _item = value; }
    }

    /// <summary>
    /// Stays null until protobuf-net asks for it with createIfMissing true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
