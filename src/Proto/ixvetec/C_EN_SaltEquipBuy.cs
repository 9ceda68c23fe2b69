/*
 * Declares a protobuf-net message with one optional int, aid, at field 1, encoded as a plain
 * varint.
 */
namespace ixvetec.C_EN_SaltEquipBuy {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"data")]
  public partial class data : global::ProtoBuf.IExtensible {
    /// <summary>
    /// An aid of 0 matches the default and is omitted; any negative aid takes ten bytes when
    /// written.
    /// </summary>
    private int _aid;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"aid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int aid {
      get { return _aid; }
      set { _aid = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
