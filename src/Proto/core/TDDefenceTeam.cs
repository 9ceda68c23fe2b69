/*
 * Assembles one defence team as a protobuf message. It holds a repeated int campSkill list,
 * repeated CardInfo.data cards and EquipInfo.data equips, and an optional GuardianInfo.data. It
 * also holds the long ownerCid, a playername string and an int teamLv. The three lists are created
 * with the object and only grow through Add or deserialization. guardianInfo stays null until it
 * is set or read from field 4. TDMineInfo.data holds a list of these teams in its teams field.
 */
namespace core.TDDefenceTeam
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    /// <summary>
    /// The repeated ints are written without IsPacked, so each element goes out as its own tagged
    /// varint rather than in one packed block.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _campSkill = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(1, Name=@"campSkill", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> campSkill
    {
      get { return _campSkill; }
    }
  
    /// <summary>
    /// No index links cards to equips; the two lists are separate and may differ in length.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::core.CardInfo.data> _cards = new global::System.Collections.Generic.List<global::core.CardInfo.data>();
    [global::ProtoBuf.ProtoMember(2, Name=@"cards", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::core.CardInfo.data> cards
    {
      get { return _cards; }
    }
  
    private readonly global::System.Collections.Generic.List<global::core.EquipInfo.data> _equips = new global::System.Collections.Generic.List<global::core.EquipInfo.data>();
    [global::ProtoBuf.ProtoMember(3, Name=@"equips", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::core.EquipInfo.data> equips
    {
      get { return _equips; }
    }
  
    /// <summary>
    /// Null means there is no guardian. A null value is skipped when writing, and after reading it
    /// stays null unless field 4 is present.
    /// </summary>
    private global::core.GuardianInfo.data _guardianInfo = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"guardianInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::core.GuardianInfo.data guardianInfo
    {
      get { return _guardianInfo; }
      set { _guardianInfo = value; }
    }
    private long _ownerCid;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"ownerCid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public long ownerCid
    {
      get { return _ownerCid; }
      set { _ownerCid = value; }
    }
    private string _playername = "";
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"playername", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string playername
    {
      get { return _playername; }
      set { _playername = value; }
    }
    private int _teamLv;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"teamLv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int teamLv
    {
      get { return _teamLv; }
      set { _teamLv = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
