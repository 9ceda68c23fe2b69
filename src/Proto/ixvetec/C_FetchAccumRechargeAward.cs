/*
 * Wraps one int, award, as a protobuf-net message, with any undeclared fields kept in the
 * extension object.
 */
namespace ixvetec.C_FetchAccumRechargeAward {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible {
    private int _award;
    /// <summary>
    /// Optional with default 0: an award of 0 is omitted when writing and yields 0 when reading.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"award", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int award {
      get { return _award; }
      set { _award = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
