/*
 * Declares a protobuf-net message with a single optional 64-bit id, sId, at field 1, plus a store
 * for unknown fields.
 */
namespace ixvetec.C_DelCard {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"data")]
  public partial class data : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Zero equals the declared default and is never written, so an id of 0 cannot be told apart
    /// from no id.
    /// </summary>
    private long _sId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"sId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long sId {
      get { return _sId; }
      set { _sId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
