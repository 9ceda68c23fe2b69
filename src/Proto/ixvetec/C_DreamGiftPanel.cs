/*
 * Declares a protobuf-net message with one optional string, optionColName, at field 1, alongside a
 * store for unknown fields.
 */
namespace ixvetec.C_DreamGiftPanel {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"data")]
  public partial class data : global::ProtoBuf.IExtensible {
    /// <summary>
    /// An empty string is the initial value and the declared default, so it is never written and a
    /// missing field reads back as empty.
    /// </summary>
    private string _optionColName = string.Empty;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"optionColName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string optionColName {
      get { return _optionColName; }
      set { _optionColName = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
