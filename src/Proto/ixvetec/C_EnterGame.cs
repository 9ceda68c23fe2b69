/*
 * Bundles the fields sent when entering a game, in tags 1 to 9: a username, a 64-bit uid, a
 * session string, several device and client description strings, and an int serverID. Every field
 * is optional; strings start as the empty string and numbers at 0. Any field still at its default
 * is left off the wire, so the receiver cannot tell an empty value from a missing one. Tag
 * numbers, not property names, identify fields on the wire, so renumbering breaks compatibility
 * with peers.
 */
namespace ixvetec.C_EnterGame {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible {
    private string _username = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"username", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string username {
      get { return _username; }
      set { _username = value; }
    }

    private long _uid;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long uid {
      get { return _uid; }
      set { _uid = value; }
    }

    /// <summary>
    /// Sent as a length-prefixed UTF-8 string, and an empty sessionCode is not written at all.
    /// </summary>
    private string _sessionCode = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"sessionCode", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string sessionCode {
      get { return _sessionCode; }
      set { _sessionCode = value; }
    }

    /// <summary>
    /// devno, os, platform, clientVersion and device are all free-form strings that this class does
    /// not validate.
    /// </summary>
    private string _devno = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"devno", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string devno {
      get { return _devno; }
      set { _devno = value; }
    }

    private string _os = "";
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"os", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string os {
      get { return _os; }
      set { _os = value; }
    }

    private string _platform = "";
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"platform", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string platform {
      get { return _platform; }
      set { _platform = value; }
    }

    private string _clientVersion = "";
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"clientVersion", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string clientVersion {
      get { return _clientVersion; }
      set { _clientVersion = value; }
    }

    private string _device = "";
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"device", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string device {
      get { return _device; }
      set { _device = value; }
    }

    /// <summary>
    /// An int, unlike the 64-bit uid, and a serverID of 0 is dropped as the default.
    /// </summary>
    private int _serverID;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"serverID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int serverID {
      get { return _serverID; }
      set { _serverID = value; }
    }

    /// <summary>
    /// Keeps unknown tags from a newer peer so they survive a round trip through this type.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
