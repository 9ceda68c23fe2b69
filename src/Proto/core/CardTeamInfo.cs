/*
 * Bundles a team snapshot as a protobuf-net message: owner cid, player rank info, cards, cheer
 * cards, equipment, camp ids, guild PVP level, a guardian, server id, fight power, equipped pets
 * and reserve positions. Every member is optional or repeated. An empty instance therefore
 * serializes to no bytes beyond any stored extension fields. The repeated members are getter-only
 * lists that the decoder fills in place.
 */
namespace core.CardTeamInfo
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    /// <summary>
    /// cid is optional with default 0. A team with cid 0 writes no field 1 at all.
    /// </summary>
    private long _cid = default(long);
    [global::System.ComponentModel.DefaultValue(default(long))]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long cid
    {
      get { return _cid; }
      set { _cid = value; }
    }
    /// <summary>
    /// playerInfo is null unless field 2 arrives, so readers must null-check it before use.
    /// </summary>
    private global::core.PlayerRankInfo.data _playerInfo = null;
    [global::System.ComponentModel.DefaultValue(null)]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"playerInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::core.PlayerRankInfo.data playerInfo
    {
      get { return _playerInfo; }
      set { _playerInfo = value; }
    }
    /// <summary>
    /// cards holds full CardInfo.data records. Each record is written as its own length-delimited
    /// entry tagged 3, including that card's nested break, signet and star data.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::core.CardInfo.data> _cards = new global::System.Collections.Generic.List<global::core.CardInfo.data>();
    [global::ProtoBuf.ProtoMember(3, Name=@"cards", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::core.CardInfo.data> cards
    {
      get { return _cards; }
    }
  
    /// <summary>
    /// cheers and reservePos (field 12) share the CheerCard.data type but have different field
    /// numbers, so entries never move between the two lists on the wire.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::core.CheerCard.data> _cheers = new global::System.Collections.Generic.List<global::core.CheerCard.data>();
    [global::ProtoBuf.ProtoMember(4, Name=@"cheers", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::core.CheerCard.data> cheers
    {
      get { return _cheers; }
    }
  
    private readonly global::System.Collections.Generic.List<global::core.EquipInfo.data> _equipList = new global::System.Collections.Generic.List<global::core.EquipInfo.data>();
    [global::ProtoBuf.ProtoMember(5, Name=@"equipList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::core.EquipInfo.data> equipList
    {
      get { return _equipList; }
    }
  
    /// <summary>
    /// No IsPacked is set, so protobuf-net writes each camp id with its own tag. For example, three
    /// ids cost three tags plus three varints.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _campList = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(6, Name=@"campList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> campList
    {
      get { return _campList; }
    }
  
    private int _guildPVPLv;
    /// <summary>
    /// DefaultValue(0) is the same int zero as default(int) elsewhere. A guild PVP level of 0 is
    /// skipped on write.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(0)]
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"guildPVPLv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int guildPVPLv
    {
      get { return _guildPVPLv; }
      set { _guildPVPLv = value; }
    }
    private global::core.GuardianInfo.data _guardianInfo = null;
    [global::System.ComponentModel.DefaultValue(null)]
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"guardianInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::core.GuardianInfo.data guardianInfo
    {
      get { return _guardianInfo; }
      set { _guardianInfo = value; }
    }
    private int _serverID;
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"serverID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int serverID
    {
      get { return _serverID; }
      set { _serverID = value; }
    }
    private int _fightPower;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"fightPower", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int fightPower
    {
      get { return _fightPower; }
      set { _fightPower = value; }
    }
    /// <summary>
    /// equipPetList uses the same GuardianInfo.data type as the single guardianInfo field 8. The
    /// list is kept as a separate repeated field 11.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::core.GuardianInfo.data> _equipPetList = new global::System.Collections.Generic.List<global::core.GuardianInfo.data>();
    [global::ProtoBuf.ProtoMember(11, Name=@"equipPetList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::core.GuardianInfo.data> equipPetList
    {
      get { return _equipPetList; }
    }
  
    private readonly global::System.Collections.Generic.List<global::core.CheerCard.data> _reservePos = new global::System.Collections.Generic.List<global::core.CheerCard.data>();
    [global::ProtoBuf.ProtoMember(12, Name=@"reservePos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::core.CheerCard.data> reservePos
    {
      get { return _reservePos; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
