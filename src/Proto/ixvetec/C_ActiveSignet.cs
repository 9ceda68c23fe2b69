/*
 * Wraps one optional signetRefid as a varint under tag 1. A value of 0 matches the declared
 * default and is left out, which produces an empty payload that reads back as 0.
 */
namespace ixvetec.C_ActiveSignet {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible {
    private int _signetRefid;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"signetRefid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int signetRefid {
      get { return _signetRefid; }
      set { _signetRefid = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
