/*
 * Declares a protobuf-net message that wraps one nested message, content, at field 1, plus a store
 * for unknown fields.
 */
namespace ixvetec.C_EncryptedData {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"data")]
  public partial class data : global::ProtoBuf.IExtensible {
    /// <summary>
    /// This is the only member in this message marked required; it starts null and stays null until
    /// a caller assigns it or field 1 is read.
    /// </summary>
    private core.EncryptedData.data _content = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public core.EncryptedData.data content {
      get { return _content; }
      set { _content = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
