/*
 * Wraps one string, cmd, as a protobuf-net message. The field starts as "" rather than null.
 */
namespace ixvetec.C_GMCmd {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible {
    private string _cmd = "";
    /// <summary>
    /// An empty cmd equals the DefaultValue and is left out. Any other text is written as UTF-8
    /// under tag 1.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string cmd {
      get { return _cmd; }
      set { _cmd = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
