/*
 * Carries a single record of 27 optional fields for protobuf-net: twenty-two 32-bit integers,
 * three 64-bit integers, one string and one bool, under tags 1 to 27 in the alphabetical order of
 * the field names. The serializer writes each as a varint or, for name, a length-prefixed UTF-8
 * string, and skips any field equal to its DefaultValue. Tags it does not declare are kept in the
 * extension object, so they survive a read followed by a write.
 */
namespace core.RoleInfo
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The empty constructor leaves every field at its initializer, which is also its DefaultValue,
    /// so a new instance serializes to no bytes.
    /// </summary>
    public data() {}
    
    private int _activity;
    /// <summary>
    /// Adding a field means taking tag 28 or higher; reusing or shifting a number from 1 to 27
    /// makes peers decode old data into the wrong field.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"activity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int activity
    {
      get { return _activity; }
      set { _activity = value; }
    }
    private int _buySweepAttempts;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"buySweepAttempts", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int buySweepAttempts
    {
      get { return _buySweepAttempts; }
      set { _buySweepAttempts = value; }
    }
    private long _createTime;
    /// <summary>
    /// createTime, id and initCardSid are 64-bit. Under TwosComplement a negative long takes ten
    /// bytes, while a positive one up to 127 takes one.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"createTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public long createTime
    {
      get { return _createTime; }
      set { _createTime = value; }
    }
    private int _crystal;
    /// <summary>
    /// The setters store any int without a range check. Because zero is skipped, a receiver cannot
    /// tell a field that was cleared to 0 from one the sender never set. This matters for
    /// merge-style reads, where an absent tag leaves the old value in place.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"crystal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int crystal
    {
      get { return _crystal; }
      set { _crystal = value; }
    }
    private int _dreamCoins;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"dreamCoins", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int dreamCoins
    {
      get { return _dreamCoins; }
      set { _dreamCoins = value; }
    }
    private int _evolveStone;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"evolveStone", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int evolveStone
    {
      get { return _evolveStone; }
      set { _evolveStone = value; }
    }
    private int _exp;
    /// <summary>
    /// exp holds one int; nothing here derives a level from it or ties it to teamLevel, so each
    /// must be set by whoever builds the message.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int exp
    {
      get { return _exp; }
      set { _exp = value; }
    }
    private int _expDust;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"expDust", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int expDust
    {
      get { return _expDust; }
      set { _expDust = value; }
    }
    private int _fame;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"fame", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int fame
    {
      get { return _fame; }
      set { _fame = value; }
    }
    private int _flameGold;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"flameGold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int flameGold
    {
      get { return _flameGold; }
      set { _flameGold = value; }
    }
    private int _friendship;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"friendship", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int friendship
    {
      get { return _friendship; }
      set { _friendship = value; }
    }
    private int _guardian;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"guardian", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int guardian
    {
      get { return _guardian; }
      set { _guardian = value; }
    }
    private int _icon;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int icon
    {
      get { return _icon; }
      set { _icon = value; }
    }
    private int _iconBorder;
    /// <summary>
    /// icon and iconBorder are independent ints under tags 13 and 14; the class does not tie one to
    /// the other.
    /// </summary>
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"iconBorder", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int iconBorder
    {
      get { return _iconBorder; }
      set { _iconBorder = value; }
    }
    private long _id;
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public long id
    {
      get { return _id; }
      set { _id = value; }
    }
    private long _initCardSid;
    /// <summary>
    /// initCardSid at tag 16 is the first field whose key takes two bytes: 16*8+0 = 128, past the
    /// 127 a one-byte varint can hold.
    /// </summary>
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"initCardSid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public long initCardSid
    {
      get { return _initCardSid; }
      set { _initCardSid = value; }
    }
    private int _money;
    /// <summary>
    /// money, crystal, platinum and the other counters are 32-bit ints, so each tops out at
    /// 2147483647; in unchecked C# arithmetic, adding past that wraps to a negative value.
    /// </summary>
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int money
    {
      get { return _money; }
      set { _money = value; }
    }
    private string _name = "";
    /// <summary>
    /// name starts as "" to match DefaultValue(""); an empty name is not written, and a missing tag
    /// 18 leaves the field at "" rather than null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    private int _petSoul;
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"petSoul", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int petSoul
    {
      get { return _petSoul; }
      set { _petSoul = value; }
    }
    private int _platinum;
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"platinum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int platinum
    {
      get { return _platinum; }
      set { _platinum = value; }
    }
    private int _soulStone;
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"soulStone", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int soulStone
    {
      get { return _soulStone; }
      set { _soulStone = value; }
    }
    private int _sp;
    /// <summary>
    /// A negative value such as -1 in sp or any other int field is sign-extended to 64 bits and
    /// costs ten bytes plus its key.
    /// </summary>
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"sp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int sp
    {
      get { return _sp; }
      set { _sp = value; }
    }
    private int _tdActivity;
    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"tdActivity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int tdActivity
    {
      get { return _tdActivity; }
      set { _tdActivity = value; }
    }
    private int _teamLevel;
    [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"teamLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int teamLevel
    {
      get { return _teamLevel; }
      set { _teamLevel = value; }
    }
    private int _token;
    [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"token", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int token
    {
      get { return _token; }
      set { _token = value; }
    }
    private int _vipLevel;
    [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"vipLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int vipLevel
    {
      get { return _vipLevel; }
      set { _vipLevel = value; }
    }
    private bool _worldBossAutoFight;
    /// <summary>
    /// worldBossAutoFight is written as varint 1 when true; false matches DefaultValue(false) and
    /// is omitted, taking no space.
    /// </summary>
    [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"worldBossAutoFight", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(false)]
    public bool worldBossAutoFight
    {
      get { return _worldBossAutoFight; }
      set { _worldBossAutoFight = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Returns the extension store for tags outside 1 to 27; with createIfMissing false it can
    /// return null when nothing unknown was read.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
