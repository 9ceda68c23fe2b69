/*
 * Carries one integer, exchangeID, as field 1 of a protobuf-net message named data. For exchangeID
 * 5 the body is the two bytes 0x08 0x05: tag 1 with wire type varint, followed by the value.
 */
namespace ixvetec.C_RichRiskExchangeGoods {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible {
    private int _exchangeID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"exchangeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int exchangeID {
      get { return _exchangeID; }
      set { _exchangeID = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
