/*
 * Holds one 64-bit uid (tag 1) and four strings, username, platform, sign and cheatCheck (tags 2
 * to 5). The strings start as empty rather than null, and because "" is also their default, an
 * empty string is not written and an absent string reads back as "".
 */
namespace ixvetec.C_SendAppSign {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible {
    /// <summary>
    /// A uid of 0 matches its default and is skipped, so a message with uid 0 carries no tag 1 at
    /// all.
    /// </summary>
    private long _uid;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long uid {
      get { return _uid; }
      set { _uid = value; }
    }

    private string _username = "";
    /// <summary>
    /// DataFormat.Default on a string field means length-prefixed UTF-8 bytes under the given tag.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"username", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string username {
      get { return _username; }
      set { _username = value; }
    }

    private string _platform = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"platform", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string platform {
      get { return _platform; }
      set { _platform = value; }
    }

    private string _sign = "";
    /// <summary>
    /// sign and cheatCheck follow the same rule as the other strings: only a non-empty value is
    /// sent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"sign", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string sign {
      get { return _sign; }
      set { _sign = value; }
    }

    private string _cheatCheck = "";
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"cheatCheck", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string cheatCheck {
      get { return _cheatCheck; }
      set { _cheatCheck = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
