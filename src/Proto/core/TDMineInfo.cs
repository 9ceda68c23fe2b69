/*
 * Gathers the state of one mine entry as the message data in namespace core.TDMineInfo. It holds
 * timers, income values, ids, owner identity, an optional PlayerRankInfo.data, a pvpLevel and a
 * status code. It also holds a list of TDDefenceTeam.data and a list of long usedCards. Reading
 * one message builds the nested PlayerRankInfo and every defence team, and each team in turn
 * builds its own cards, equips and guardian. The class tdCardList shares this namespace, but no
 * member here refers to it.
 */
namespace core.TDMineInfo
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    private int _attackTimeRemain;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"attackTimeRemain", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int attackTimeRemain
    {
      get { return _attackTimeRemain; }
      set { _attackTimeRemain = value; }
    }
    private int _income;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"income", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int income
    {
      get { return _income; }
      set { _income = value; }
    }
    private int _mineID;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"mineID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int mineID
    {
      get { return _mineID; }
      set { _mineID = value; }
    }
    /// <summary>
    /// ownerCid and ownerName are separate fields, and playerInfo is a third, independent source of
    /// player data; nothing here keeps them in step.
    /// </summary>
    private long _ownerCid;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"ownerCid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public long ownerCid
    {
      get { return _ownerCid; }
      set { _ownerCid = value; }
    }
    private string _ownerName = "";
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"ownerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string ownerName
    {
      get { return _ownerName; }
      set { _ownerName = value; }
    }
    /// <summary>
    /// Starts as null with DefaultValue(null), so an absent field 6 leaves it null. Callers must
    /// check it before reading its members.
    /// </summary>
    private global::core.PlayerRankInfo.data _playerInfo = null;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"playerInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::core.PlayerRankInfo.data playerInfo
    {
      get { return _playerInfo; }
      set { _playerInfo = value; }
    }
    private int _pvpLevel;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"pvpLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int pvpLevel
    {
      get { return _pvpLevel; }
      set { _pvpLevel = value; }
    }
    private int _refid;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"refid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int refid
    {
      get { return _refid; }
      set { _refid = value; }
    }
    private int _status;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int status
    {
      get { return _status; }
      set { _status = value; }
    }
    /// <summary>
    /// Each element is a full TDDefenceTeam.data message, written as its own length-prefixed field
    /// 10. Order on the wire follows the order of the list, and that order is kept on reading.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::core.TDDefenceTeam.data> _teams = new global::System.Collections.Generic.List<global::core.TDDefenceTeam.data>();
    [global::ProtoBuf.ProtoMember(10, Name=@"teams", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::core.TDDefenceTeam.data> teams
    {
      get { return _teams; }
    }
  
    private int _timeleft;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"timeleft", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int timeleft
    {
      get { return _timeleft; }
      set { _timeleft = value; }
    }
    /// <summary>
    /// income and totalIncome are set separately, and the class does not add income into
    /// totalIncome. A total above int.MaxValue cannot be held.
    /// </summary>
    private int _totalIncome;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"totalIncome", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int totalIncome
    {
      get { return _totalIncome; }
      set { _totalIncome = value; }
    }
    /// <summary>
    /// Long ids are sent as repeated field 13 without packing. Duplicates are kept, since
    /// List&lt;long&gt; does not filter them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<long> _usedCards = new global::System.Collections.Generic.List<long>();
    [global::ProtoBuf.ProtoMember(13, Name=@"usedCards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<long> usedCards
    {
      get { return _usedCards; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
