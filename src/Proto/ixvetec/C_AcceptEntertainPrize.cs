/*
 * Holds a single optional refId at tag 1. With DefaultValue(0) and IsRequired false, a refId of 0
 * is not written, so the payload is empty and the receiver reads 0.
 */
namespace ixvetec.C_AcceptEntertainPrize {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible {
    private int _refId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"refId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int refId {
      get { return _refId; }
      set { _refId = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
