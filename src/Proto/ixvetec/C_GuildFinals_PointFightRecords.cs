/*
 * Carries an int, matchType, and a long, guildId, as a protobuf-net message under tags 1 and 2.
 */
namespace ixvetec.C_GuildFinals_PointFightRecords {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible {
    private int _matchType;
    /// <summary>
    /// matchType is a plain int with default 0, so a matchType of 0 is omitted and reads back as 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"matchType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int matchType {
      get { return _matchType; }
      set { _matchType = value; }
    }

    private long _guildId;
    /// <summary>
    /// guildId is a long. Zero is skipped, and larger values take more varint bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"guildId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long guildId {
      get { return _guildId; }
      set { _guildId = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
