/*
 * Defines a protobuf-net contract named data carrying an optional string, an optional flag and a
 * required nested join message.
 */
namespace ixvetec.S_QueryGuildShortInfo {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public class data : global::ProtoBuf.IExtensible {
    private string _name = string.Empty;
    /// <summary>
    /// name starts as string.Empty and, because it matches its declared default, is left out of the
    /// output while it is empty.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string name {
      get { return _name; }
      set { _name = value; }
    }

    private bool _success = default(bool);
    /// <summary>
    /// A false success is likewise omitted, so only true ever appears on the wire and absent reads
    /// as false.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"success", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool success {
      get { return _success; }
      set { _success = value; }
    }

    private core.GuildJoinInfo.data _info;
    /// <summary>
    /// info is required, so it is written on every serialize, and it is null until assigned or
    /// read.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public core.GuildJoinInfo.data info {
      get { return _info; }
      set { _info = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
