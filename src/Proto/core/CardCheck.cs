/*
 * Holds one card's combat figures as a protobuf-net message: level, attack, defence, HP, hit,
 * dodge, crit and other levels, four skill levels, final damage and defence, and four in-game
 * totals. The class has no logic. protobuf-net builds an instance through the parameterless
 * constructor, fills each property by its field number, and writes the properties back in the same
 * way. Fields 1–19 are written even when zero. Fields 20–23 are left off the wire when they equal
 * 0. Unknown fields go into the extension store so they survive a read and a rewrite.
 */
namespace core.CardCheck
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// protobuf-net needs this parameterless constructor to create the object before it assigns any
    /// decoded field. Each field stays 0 until its tag is read.
    /// </summary>
    public data() {}
    
    /// <summary>
    /// sId is the only 64-bit member here. Narrowing it to int would cut off identifiers above
    /// Int32.MaxValue, and the wire number 1 would then carry a different type.
    /// </summary>
    private long _sId;
    /// <summary>
    /// IsRequired = true makes the writer emit this field even when its value is 0. For example, a
    /// zero attack still costs a tag byte plus a one-byte varint 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"sId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long sId
    {
      get { return _sId; }
      set { _sId = value; }
    }
    private int _refId;
    /// <summary>
    /// TwosComplement is a plain varint. A refId of 150 takes two bytes, but any negative int is
    /// sign-extended to 64 bits and takes ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"refId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int refId
    {
      get { return _refId; }
      set { _refId = value; }
    }
    private int _level;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int level
    {
      get { return _level; }
      set { _level = value; }
    }
    private int _attack;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"attack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int attack
    {
      get { return _attack; }
      set { _attack = value; }
    }
    private int _defence;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"defence", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int defence
    {
      get { return _defence; }
      set { _defence = value; }
    }
    private int _maxHP;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"maxHP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int maxHP
    {
      get { return _maxHP; }
      set { _maxHP = value; }
    }
    private int _dodgeLv;
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"dodgeLv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int dodgeLv
    {
      get { return _dodgeLv; }
      set { _dodgeLv = value; }
    }
    private int _hitLv;
    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"hitLv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int hitLv
    {
      get { return _hitLv; }
      set { _hitLv = value; }
    }
    private int _critLv;
    [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"critLv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int critLv
    {
      get { return _critLv; }
      set { _critLv = value; }
    }
    private int _tenaLv;
    [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"tenaLv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int tenaLv
    {
      get { return _tenaLv; }
      set { _tenaLv = value; }
    }
    private int _parryLv;
    [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"parryLv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int parryLv
    {
      get { return _parryLv; }
      set { _parryLv = value; }
    }
    private int _peneLv;
    [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"peneLv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int peneLv
    {
      get { return _peneLv; }
      set { _peneLv = value; }
    }
    private int _critDmg;
    [global::ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"critDmg", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int critDmg
    {
      get { return _critDmg; }
      set { _critDmg = value; }
    }
    /// <summary>
    /// The four skill levels use fixed numbers 14–17. A fifth skill needs a new unused number, not
    /// a renumbering, or existing readers would put values into the wrong properties.
    /// </summary>
    private int _skillLv1;
    [global::ProtoBuf.ProtoMember(14, IsRequired = true, Name=@"skillLv1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int skillLv1
    {
      get { return _skillLv1; }
      set { _skillLv1 = value; }
    }
    private int _skillLv2;
    [global::ProtoBuf.ProtoMember(15, IsRequired = true, Name=@"skillLv2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int skillLv2
    {
      get { return _skillLv2; }
      set { _skillLv2 = value; }
    }
    private int _skillLv3;
    [global::ProtoBuf.ProtoMember(16, IsRequired = true, Name=@"skillLv3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int skillLv3
    {
      get { return _skillLv3; }
      set { _skillLv3 = value; }
    }
    private int _skillLv4;
    [global::ProtoBuf.ProtoMember(17, IsRequired = true, Name=@"skillLv4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int skillLv4
    {
      get { return _skillLv4; }
      set { _skillLv4 = value; }
    }
    /// <summary>
    /// finalDmg and finalDef (18 and 19) are the last required fields. Every number after them is
    /// optional.
    /// </summary>
    private int _finalDmg;
    [global::ProtoBuf.ProtoMember(18, IsRequired = true, Name=@"finalDmg", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int finalDmg
    {
      get { return _finalDmg; }
      set { _finalDmg = value; }
    }
    private int _finalDef;
    [global::ProtoBuf.ProtoMember(19, IsRequired = true, Name=@"finalDef", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int finalDef
    {
      get { return _finalDef; }
      set { _finalDef = value; }
    }
    /// <summary>
    /// From field 20 on, DefaultValue(default(int)) with IsRequired = false lets protobuf-net skip
    /// the field when it is 0. A reader then also leaves it at 0, so "sent as 0" and "not sent"
    /// look the same.
    /// </summary>
    private int _attackInGame;
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"attackInGame", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int attackInGame
    {
      get { return _attackInGame; }
      set { _attackInGame = value; }
    }
    private int _allRage;
    /// <summary>
    /// The attributes here are listed in the other order, which has no effect. This field is
    /// serialized exactly like attackInGame.
    /// </summary>
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"allRage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int allRage
    {
      get { return _allRage; }
      set { _allRage = value; }
    }
    private int _activitySkillCount;
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"activitySkillCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int activitySkillCount
    {
      get { return _activitySkillCount; }
      set { _activitySkillCount = value; }
    }
    private int _maxHPInGame;
    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"maxHPInGame", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int maxHPInGame
    {
      get { return _maxHPInGame; }
      set { _maxHPInGame = value; }
    }
    /// <summary>
    /// This holds fields whose numbers this class does not map, keeping them for a later write. It
    /// stays null until protobuf-net asks for it with createIfMissing true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// This is an explicit interface implementation, so it is reachable only through IExtensible.
    /// Extensible.GetExtensionObject reuses the ref field and allocates a store there only when
    /// createIfMissing asks for one.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
