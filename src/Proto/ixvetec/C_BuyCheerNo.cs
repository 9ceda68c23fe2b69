/*
 * Wraps one optional int, cno, at tag 1. When cno is 0 nothing is written and the receiver sees 0,
 * while a negative cno still encodes and takes ten bytes.
 */
namespace ixvetec.C_BuyCheerNo {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible {
    private int _cno;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cno", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int cno {
      get { return _cno; }
      set { _cno = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
