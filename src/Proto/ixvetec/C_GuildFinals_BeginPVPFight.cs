/*
 * Carries guildId, serverId and playerId as three optional fields of a protobuf-net message under
 * tags 1 to 3.
 */
namespace ixvetec.C_GuildFinals_BeginPVPFight {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible {
    private long _guildId;
    /// <summary>
    /// guildId and playerId are longs while serverId is an int. All three are written as plain
    /// varints and skipped when 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"guildId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long guildId {
      get { return _guildId; }
      set { _guildId = value; }
    }

    private int _serverId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"serverId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int serverId {
      get { return _serverId; }
      set { _serverId = value; }
    }

    private long _playerId;
    /// <summary>
    /// With guildId 7, serverId 0 and playerId 9, only tags 1 and 3 are written, and the reader
    /// sees serverId as 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long playerId {
      get { return _playerId; }
      set { _playerId = value; }
    }

    /// <summary>
    /// Stays null until protobuf-net requests it with createIfMissing true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
