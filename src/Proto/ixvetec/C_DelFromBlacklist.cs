/*
 * Declares a protobuf-net message with one optional long, cid, at field 1, plus the lazily created
 * unknown-field store.
 */
namespace ixvetec.C_DelFromBlacklist {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"data")]
  public partial class data : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Any non-zero cid is written as tag byte 8 followed by its varint; 0 is omitted because it
    /// matches the default.
    /// </summary>
    private long _cid;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"cid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long cid {
      get { return _cid; }
      set { _cid = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
