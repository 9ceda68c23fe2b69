/*
 * Holds one optional int32, equipeID, under tag 1. An id of 0 is omitted on write, and an input
 * without tag 1 leaves it at 0.
 */
namespace ixvetec.C_UnlockEquipe {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible {
    private int _equipeID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"equipeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int equipeID {
      get { return _equipeID; }
      set { _equipeID = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
