/*
 * Carries a fight result as a protobuf-net message: a level id, a mercenary id, team member ids,
 * fight checks and a list of core.GuildLevelInfo.mobInfo entries.
 */
#pragma warning disable 1591, 0612, 3021
using ixvetec;

#region Designer generated code

using pb = global::ProtoBuf;
using pbd = global::ProtoBuf.Meta;
using scg = global::System.Collections.Generic;
namespace ixvetec.C_CommitFightResult {
  #region Messages
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : pb::IExtensible {
    private int _levelId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"levelId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int levelId {
      get { return _levelId; }
      set { _levelId = value; }
    }
    /// <summary>
    /// Tag 3 is a repeated long, with one key 0x18 and varint per member. With an empty list the
    /// field is absent and decodes to an empty list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<long> _teamMembers = new global::System.Collections.Generic.List<long>();
    [global::ProtoBuf.ProtoMember(3, Name=@"teamMembers", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<long> teamMembers {
      get { return _teamMembers; }
    }
  
    private readonly global::System.Collections.Generic.List<core.FightCheck.data> _checks = new global::System.Collections.Generic.List<core.FightCheck.data>();
    [global::ProtoBuf.ProtoMember(4, Name=@"checks", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<core.FightCheck.data> checks {
      get { return _checks; }
    }
  
    /// <summary>
    /// Each mobInfo is written as a nested message under key 0x2A ((5&lt;&lt;3)|2), in list order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<core.GuildLevelInfo.mobInfo> _mobHpList = new global::System.Collections.Generic.List<core.GuildLevelInfo.mobInfo>();
    [global::ProtoBuf.ProtoMember(5, Name=@"mobHpList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<core.GuildLevelInfo.mobInfo> mobHpList {
      get { return _mobHpList; }
    }
  
    /// <summary>
    /// mercenarySID is declared last but owns tag 2. protobuf-net identifies fields by tag number,
    /// not by declaration order, so moving this property changes nothing on the wire, while
    /// changing the 2 would break existing encoded data.
    /// </summary>
    private long _mercenarySID;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"mercenarySID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(long))]
    public long mercenarySID {
      get { return _mercenarySID; }
      set { _mercenarySID = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  #endregion
}
#pragma warning restore 1591, 0612, 3021
#endregion
