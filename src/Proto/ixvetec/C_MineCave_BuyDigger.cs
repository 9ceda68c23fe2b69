/*
 * Carries one integer, buyNum, as field 1 of a protobuf-net message named data. The Serializable
 * attribute also allows .NET binary serialization, and a zero buyNum is left out of the protobuf
 * bytes.
 */
namespace ixvetec.C_MineCave_BuyDigger {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible {
    private int _buyNum;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"buyNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int buyNum {
      get { return _buyNum; }
      set { _buyNum = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
