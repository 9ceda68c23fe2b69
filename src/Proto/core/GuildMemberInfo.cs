/*
 * Defines a flat protobuf-net message of sixteen optional fields numbered 1 to 16: thirteen ints,
 * one long, one bool and one string. Each field has a private backing field with a plain getter
 * and setter. Serialization goes through the ProtoMember attributes, not through any method here,
 * so the field numbers define the wire contract, not the property names or their order. Values
 * equal to their DefaultValue are left out when writing and come back from the field initializers
 * when reading. Unrecognised fields are kept in the extension object so they survive a read-write
 * round trip.
 */
namespace core.GuildMemberInfo
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    /// <summary>
    /// Zero is the DefaultValue, so protobuf-net does not write this field when it is 0. A reader
    /// that finds no field 1 keeps the zero set at construction, so 0 and absent look the same.
    /// </summary>
    private int _borderId;
    /// <summary>
    /// TwosComplement writes a plain varint. Field 1 gets key byte 0x08, and a value of 300 follows
    /// as 0xAC 0x02, while any negative int takes ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"borderId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int borderId
    {
      get { return _borderId; }
      set { _borderId = value; }
    }
    private int _buyPowerTimes;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"buyPowerTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int buyPowerTimes
    {
      get { return _buyPowerTimes; }
      set { _buyPowerTimes = value; }
    }
    /// <summary>
    /// Stored as a 64-bit varint, so identifiers beyond the int range round-trip, and small values
    /// still take only one or two bytes.
    /// </summary>
    private long _cid;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"cid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public long cid
    {
      get { return _cid; }
      set { _cid = value; }
    }
    private int _icon;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int icon
    {
      get { return _icon; }
      set { _icon = value; }
    }
    /// <summary>
    /// Written with the default format as a varint 0 or 1; false matches the DefaultValue and is
    /// not written.
    /// </summary>
    private bool _isOnline;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"isOnline", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(false)]
    public bool isOnline
    {
      get { return _isOnline; }
      set { _isOnline = value; }
    }
    private int _job;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"job", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int job
    {
      get { return _job; }
      set { _job = value; }
    }
    private int _joinTime;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"joinTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int joinTime
    {
      get { return _joinTime; }
      set { _joinTime = value; }
    }
    private int _lastOnlineTime;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastOnlineTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int lastOnlineTime
    {
      get { return _lastOnlineTime; }
      set { _lastOnlineTime = value; }
    }
    private int _leftDonate;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"leftDonate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int leftDonate
    {
      get { return _leftDonate; }
      set { _leftDonate = value; }
    }
    private int _lv;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"lv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int lv
    {
      get { return _lv; }
      set { _lv = value; }
    }
    private int _maxFightPower;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"maxFightPower", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int maxFightPower
    {
      get { return _maxFightPower; }
      set { _maxFightPower = value; }
    }
    /// <summary>
    /// Starts as the empty string, which equals the DefaultValue, so an empty name is not written
    /// and an absent field 12 reads back as "" rather than null.
    /// </summary>
    private string _name = "";
    /// <summary>
    /// Strings are length-delimited: key (12 &lt;&lt; 3) | 2 = 98, then the UTF-8 byte count, then
    /// the bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    private int _recentDonate;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"recentDonate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int recentDonate
    {
      get { return _recentDonate; }
      set { _recentDonate = value; }
    }
    private int _todayDonate;
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"todayDonate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int todayDonate
    {
      get { return _todayDonate; }
      set { _todayDonate = value; }
    }
    private int _todayJoinWarCount;
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"todayJoinWarCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int todayJoinWarCount
    {
      get { return _todayJoinWarCount; }
      set { _todayJoinWarCount = value; }
    }
    private int _vipLevel;
    /// <summary>
    /// Field 16 is the first number whose key does not fit in one byte: (16 &lt;&lt; 3) | 0 = 128
    /// encodes as 0x80 0x01.
    /// </summary>
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"vipLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int vipLevel
    {
      get { return _vipLevel; }
      set { _vipLevel = value; }
    }
    /// <summary>
    /// Holds fields this contract does not declare and is created only when needed, so extra data
    /// from a sender survives deserialising and reserialising this object.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// protobuf-net calls this with createIfMissing true when it has to store an unknown field, and
    /// with false when it only reads back what is already stored.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
