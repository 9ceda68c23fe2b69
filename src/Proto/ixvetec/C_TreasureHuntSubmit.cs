/*
 * Holds a single optional int32, opType, under tag 1. A value of 0 matches the default and is not
 * written, so an empty message and opType 0 decode alike.
 */
namespace ixvetec.C_TreasureHuntSubmit {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible {
    private int _opType;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"opType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int opType {
      get { return _opType; }
      set { _opType = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
