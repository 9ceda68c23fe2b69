/*
 * Gathers palaceID, levelID and consumeEnergy as integer fields 1 to 3, together with three
 * repeated fields, checks, teamMembers and mobs, into a protobuf-net message named data. The lists
 * are read-only properties created once, so senders add to them and deserialization appends into
 * them. An empty list contributes no bytes.
 */
namespace ixvetec.C_SearchLevel_CommitFight {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible {
    private int _palaceID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"palaceID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int palaceID {
      get { return _palaceID; }
      set { _palaceID = value; }
    }

    private int _levelID;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"levelID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int levelID {
      get { return _levelID; }
      set { _levelID = value; }
    }

    /// <summary>
    /// consumeEnergy is a plain signed int with no check here. Zero is left out on write and read
    /// back as zero.
    /// </summary>
    private int _consumeEnergy;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"consumeEnergy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int consumeEnergy {
      get { return _consumeEnergy; }
      set { _consumeEnergy = value; }
    }

    /// <summary>
    /// checks and mobs hold nested messages, each written as its own length-delimited entry under
    /// tags 4 and 6 respectively.
    /// </summary>
    private readonly global::System.Collections.Generic.List<core.FightCheck.data> _checks = new global::System.Collections.Generic.List<core.FightCheck.data>();
    [global::ProtoBuf.ProtoMember(4, Name=@"checks", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<core.FightCheck.data> checks {
      get { return _checks; }
    }

    /// <summary>
    /// teamMembers is not packed, so three members write tag 5 three times, each followed by a
    /// varint id.
    /// </summary>
    private readonly global::System.Collections.Generic.List<long> _teamMembers = new global::System.Collections.Generic.List<long>();
    [global::ProtoBuf.ProtoMember(5, Name=@"teamMembers", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<long> teamMembers {
      get { return _teamMembers; }
    }

    private readonly global::System.Collections.Generic.List<core.SearchLevelInfo.mobInfo> _mobs = new global::System.Collections.Generic.List<core.SearchLevelInfo.mobInfo>();
    [global::ProtoBuf.ProtoMember(6, Name=@"mobs", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<core.SearchLevelInfo.mobInfo> mobs {
      get { return _mobs; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
