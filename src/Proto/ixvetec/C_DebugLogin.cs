/*
 * Declares a protobuf-net message of four optional strings, username, playerId, hostname and mac,
 * at fields 1 to 4, with a store for unknown fields. Each string starts empty and is written only
 * when it differs from that empty default.
 */
namespace ixvetec.C_DebugLogin {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"data")]
  public partial class data : global::ProtoBuf.IExtensible {
    /// <summary>
    /// All four members follow one rule: an empty value and a missing field decode the same way, so
    /// empty cannot serve as a separate signal.
    /// </summary>
    private string _username = string.Empty;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"username", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string username {
      get { return _username; }
      set { _username = value; }
    }

    private string _playerId = string.Empty;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"playerId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string playerId {
      get { return _playerId; }
      set { _playerId = value; }
    }

    private string _hostname = string.Empty;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"hostname", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string hostname {
      get { return _hostname; }
      set { _hostname = value; }
    }

    /// <summary>
    /// Field 4 is the highest number here, so a sender's field 5 or above lands in the extension
    /// store rather than in a property.
    /// </summary>
    private string _mac = string.Empty;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"mac", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string mac {
      get { return _mac; }
      set { _mac = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
