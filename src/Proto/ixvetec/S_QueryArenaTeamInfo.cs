/*
 * Describes a team as a large message that protobuf-net serializes by tag number rather than by
 * declaration order. It has scalar fields success, cId, teamIndex, guildPVPLv and serverID, each
 * dropped when at its default. It has lists of rank info, cards, equips, camp ids, cheer cards,
 * guardian pets and reserve positions, plus one required guardianInfo message. Lists are
 * getter-only and grow by appending on read, so they are empty rather than null when absent.
 */
namespace ixvetec.S_QueryArenaTeamInfo {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public class data : global::ProtoBuf.IExtensible {

    /// <summary>
    /// Declared first but bound to tag 4. The wire form follows tag numbers, so moving this
    /// declaration changes nothing, while changing the tag breaks compatibility with the peer.
    /// </summary>
    private readonly global::System.Collections.Generic.List<core.PlayerRankInfo.data> _arenaInfo = new global::System.Collections.Generic.List<core.PlayerRankInfo.data>();
    [global::ProtoBuf.ProtoMember(4, Name=@"arenaInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<core.PlayerRankInfo.data> arenaInfo {
      get { return _arenaInfo; }
    }


    /// <summary>
    /// A bool with DefaultValue false is written only when true. An absent field therefore reads
    /// back as false.
    /// </summary>
    private bool _success = default(bool);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"success", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool success {
      get { return _success; }
      set { _success = value; }
    }

    /// <summary>
    /// cId is a varint long, omitted when 0.
    /// </summary>
    private long _cId = default(long);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"cId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long cId {
      get { return _cId; }
      set { _cId = value; }
    }

    /// <summary>
    /// teamIndex is omitted when 0, so index 0 and an unset index look the same to a reader.
    /// </summary>
    private int _teamIndex = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"teamIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int teamIndex {
      get { return _teamIndex; }
      set { _teamIndex = value; }
    }
  
    /// <summary>
    /// Each card is a separate length-delimited entry under tag 5, and reading appends to this
    /// list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<core.CardInfo.data> _cards = new global::System.Collections.Generic.List<core.CardInfo.data>();
    [global::ProtoBuf.ProtoMember(5, Name=@"cards", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<core.CardInfo.data> cards {
      get { return _cards; }
    }
  
    /// <summary>
    /// The equip list follows the same append-on-read rule under tag 6.
    /// </summary>
    private readonly global::System.Collections.Generic.List<core.EquipInfo.data> _equipList = new global::System.Collections.Generic.List<core.EquipInfo.data>();
    [global::ProtoBuf.ProtoMember(6, Name=@"equipList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<core.EquipInfo.data> equipList {
      get { return _equipList; }
    }

    /// <summary>
    /// Not marked packed, so each int is written with its own tag 7 key and varint. A list [1, 2]
    /// therefore costs four bytes, and negative ids cost ten bytes each.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _campList = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(7, Name=@"campList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> campList {
      get { return _campList; }
    }
  
    /// <summary>
    /// The cheers list at tag 8 uses the same CheerCard type as reservePos at tag 13. Only the tag
    /// keeps the two lists apart.
    /// </summary>
    private readonly global::System.Collections.Generic.List<core.CheerCard.data> _cheers = new global::System.Collections.Generic.List<core.CheerCard.data>();
    [global::ProtoBuf.ProtoMember(8, Name=@"cheers", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<core.CheerCard.data> cheers {
      get { return _cheers; }
    }

    /// <summary>
    /// Optional and omitted when 0.
    /// </summary>
    private int _guildPVPLv = default(int);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"guildPVPLv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int guildPVPLv {
      get { return _guildPVPLv; }
      set { _guildPVPLv = value; }
    }

    /// <summary>
    /// This is the only required member of the message. A set guardianInfo is always written at tag
    /// 10, unlike the optional scalars around it.
    /// </summary>
    private core.GuardianInfo.data _guardianInfo;
    [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"guardianInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public core.GuardianInfo.data guardianInfo {
      get { return _guardianInfo; }
      set { _guardianInfo = value; }
    }

    /// <summary>
    /// serverID is omitted when 0, so a reader cannot tell server 0 from a missing value.
    /// </summary>
    private int _serverID = default(int);
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"serverID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int serverID {
      get { return _serverID; }
      set { _serverID = value; }
    }
  
    /// <summary>
    /// Holds more GuardianInfo messages under tag 12, separate from the single guardianInfo at tag
    /// 10.
    /// </summary>
    private readonly global::System.Collections.Generic.List<core.GuardianInfo.data> _equipPetList = new global::System.Collections.Generic.List<core.GuardianInfo.data>();
    [global::ProtoBuf.ProtoMember(12, Name=@"equipPetList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<core.GuardianInfo.data> equipPetList {
      get { return _equipPetList; }
    }
  
    /// <summary>
    /// Uses the CheerCard type under tag 13, and reading appends to the existing list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<core.CheerCard.data> _reservePos = new global::System.Collections.Generic.List<core.CheerCard.data>();
    [global::ProtoBuf.ProtoMember(13, Name=@"reservePos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<core.CheerCard.data> reservePos {
      get { return _reservePos; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
