/*
 * Holds one optional int32, achieveId, under tag 1. An id of 0 equals the default and is not sent,
 * so the receiver sees 0 whether the field came or not.
 */
namespace ixvetec.C_UpdateAchieve {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible {
    private int _achieveId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"achieveId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int achieveId {
      get { return _achieveId; }
      set { _achieveId = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
