/*
 * Carries a single vipLevel int at tag 1 as a varint. Level 0 matches the default and is omitted,
 * so the payload is empty and the receiver reads 0, the same as for a missing field.
 */
namespace ixvetec.C_BuyVipPrivateGift {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible {
    private int _vipLevel;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"vipLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int vipLevel {
      get { return _vipLevel; }
      set { _vipLevel = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
