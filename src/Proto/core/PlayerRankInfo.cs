/*
 * Carries seventeen optional fields for protobuf-net: twelve 32-bit integers, two 64-bit integers,
 * two strings and one bool. Integers go out as varints and strings as length-prefixed UTF-8. Any
 * field equal to its DefaultValue is skipped, so a receiver cannot tell a zero, empty or false
 * value from one never sent. Unknown tags are kept in the extension object for a read-then-write
 * pass.
 */
namespace core.PlayerRankInfo
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    private int _borderId;
    /// <summary>
    /// Tags run from 1 to 17 in the alphabetical order of the field names. A field added later
    /// needs a fresh number rather than a renumbering, since the existing numbers are what peers
    /// decode by.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"borderId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int borderId
    {
      get { return _borderId; }
      set { _borderId = value; }
    }
    private long _cid;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"cid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public long cid
    {
      get { return _cid; }
      set { _cid = value; }
    }
    private int _drawTimes;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"drawTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int drawTimes
    {
      get { return _drawTimes; }
      set { _drawTimes = value; }
    }
    private int _fightPower;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"fightPower", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int fightPower
    {
      get { return _fightPower; }
      set { _fightPower = value; }
    }
    private string _guildName = "";
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"guildName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string guildName
    {
      get { return _guildName; }
      set { _guildName = value; }
    }
    private int _icon;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int icon
    {
      get { return _icon; }
      set { _icon = value; }
    }
    private bool _isFightToday;
    /// <summary>
    /// A bool is written as varint 1 when true; false equals DefaultValue(false) and is omitted, so
    /// isFightToday costs two bytes on the wire (key 56 plus value 1) only when set.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"isFightToday", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(false)]
    public bool isFightToday
    {
      get { return _isFightToday; }
      set { _isFightToday = value; }
    }
    private int _lastFightResult;
    /// <summary>
    /// Setters store any int unchecked. A negative lastFightResult is sign-extended to 64 bits
    /// under TwosComplement and takes ten bytes, where a value of 1 takes one.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastFightResult", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int lastFightResult
    {
      get { return _lastFightResult; }
      set { _lastFightResult = value; }
    }
    private int _lastUpdateTime;
    /// <summary>
    /// Stored as a signed 32-bit int, so its range tops out at 2147483647; a long must be cast
    /// explicitly before it can be assigned here.
    /// </summary>
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int lastUpdateTime
    {
      get { return _lastUpdateTime; }
      set { _lastUpdateTime = value; }
    }
    private int _lossTimes;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"lossTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int lossTimes
    {
      get { return _lossTimes; }
      set { _lossTimes = value; }
    }
    private string _name = "";
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    private int _rank;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int rank
    {
      get { return _rank; }
      set { _rank = value; }
    }
    private long _score;
    /// <summary>
    /// score is 64-bit while fightPower is 32-bit, but both use varint encoding, so a score of 300
    /// takes two value bytes whatever the field width.
    /// </summary>
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public long score
    {
      get { return _score; }
      set { _score = value; }
    }
    private int _serverId;
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"serverId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int serverId
    {
      get { return _serverId; }
      set { _serverId = value; }
    }
    private int _teamLevel;
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"teamLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int teamLevel
    {
      get { return _teamLevel; }
      set { _teamLevel = value; }
    }
    private int _vipLv;
    /// <summary>
    /// Tags 16 and 17 need a two-byte key: tag 16 with the varint wire type gives a key of 16*8+0 =
    /// 128, which exceeds the 127 a one-byte varint can hold.
    /// </summary>
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"vipLv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int vipLv
    {
      get { return _vipLv; }
      set { _vipLv = value; }
    }
    private int _winTimes;
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"winTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int winTimes
    {
      get { return _winTimes; }
      set { _winTimes = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Holds tags outside 1 to 17 met while reading; Extensible.GetExtensionObject creates it on
    /// demand when createIfMissing is true, otherwise it may stay null.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
