/*
 * Carries three optional ints, type, killCount and score, as a protobuf-net message under tags 1
 * to 3.
 */
namespace ixvetec.C_GuildFinals_CommitPVEFight {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible {
    /// <summary>
    /// type is a bare int, not an enum, so any value passes through this class.
    /// </summary>
    private int _type;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int type {
      get { return _type; }
      set { _type = value; }
    }

    private int _killCount;
    /// <summary>
    /// The class takes killCount and score as given. It does not relate score to killCount or bound
    /// either value.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"killCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int killCount {
      get { return _killCount; }
      set { _killCount = value; }
    }

    private int _score;
    /// <summary>
    /// Each field equal to 0 is left out, so type 1, killCount 0 and score 250 write tags 1 and 3.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int score {
      get { return _score; }
      set { _score = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
