/*
 * Wraps a single int, refid, as a protobuf-net message. A refid of 0 matches the DefaultValue and
 * is skipped when writing.
 */
namespace ixvetec.C_ExchangeRefresh {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible {
    private int _refid;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"refid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int refid {
      get { return _refid; }
      set { _refid = value; }
    }

    /// <summary>
    /// Lazily holds fields this class does not declare, so they are written back unchanged.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
