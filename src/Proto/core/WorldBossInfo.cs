/*
 * Describes the state of a world boss for protobuf-net: its timing values, whether it is dead and
 * who killed it, its hit points, grade and element, and the same weekly and daily hero set with
 * damage multiples that the trial hero message carries. Every member except the last is required
 * and written on every serialize. The last, a time value, is dropped when it is 0. Tags run from 2
 * to 20 with no member on tag 1, so a tag 1 field read from the wire ends up in the extension
 * store instead of in any property.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace core.WorldBossInfo
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Numbering starts at tag 2 here, so the key byte for this field is 0x10.
    /// </summary>
    private int _liveDays;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"liveDays", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int liveDays
    {
      get { return _liveDays; }
      set { _liveDays = value; }
    }

    private int _refId;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"refId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int refId
    {
      get { return _refId; }
      set { _refId = value; }
    }

    /// <summary>
    /// These three times are plain 32-bit ints, and the class neither converts them nor checks
    /// their order.
    /// </summary>
    private int _reviveTimeSec;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"reviveTimeSec", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int reviveTimeSec
    {
      get { return _reviveTimeSec; }
      set { _reviveTimeSec = value; }
    }

    private int _fightBeginTimeSec;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"fightBeginTimeSec", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int fightBeginTimeSec
    {
      get { return _fightBeginTimeSec; }
      set { _fightBeginTimeSec = value; }
    }

    private int _closeFightTimeSec;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"closeFightTimeSec", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int closeFightTimeSec
    {
      get { return _closeFightTimeSec; }
      set { _closeFightTimeSec = value; }
    }

    /// <summary>
    /// This required bool is written as a varint 0 or 1 at tag 7, even when it is false.
    /// </summary>
    private bool _isBossDead;
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"isBossDead", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool isBossDead
    {
      get { return _isBossDead; }
      set { _isBossDead = value; }
    }

    /// <summary>
    /// Hit points use a 64-bit long, unlike the int damage in the damage entry message, so values
    /// beyond the int range fit. A varint long still takes at most ten bytes.
    /// </summary>
    private long _bossHp;
    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"bossHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long bossHp
    {
      get { return _bossHp; }
      set { _bossHp = value; }
    }

    private int _bossGrade;
    [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"bossGrade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int bossGrade
    {
      get { return _bossGrade; }
      set { _bossGrade = value; }
    }

    /// <summary>
    /// Grade and element are required plain ints whose meanings are not defined in this class.
    /// </summary>
    private int _elementType;
    [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"elementType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int elementType
    {
      get { return _elementType; }
      set { _elementType = value; }
    }

    /// <summary>
    /// This required string has no initializer, so it is null on a fresh instance until it is set.
    /// </summary>
    private string _bossKiller;
    [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"bossKiller", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string bossKiller
    {
      get { return _bossKiller; }
      set { _bossKiller = value; }
    }

    /// <summary>
    /// Tags 12 to 19 repeat the layout of the trial hero message shifted by 11. The two messages
    /// share field names but not tag numbers, so one cannot be read as the other.
    /// </summary>
    private int _weeklyHeroRefId;
    [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"weeklyHeroRefId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int weeklyHeroRefId
    {
      get { return _weeklyHeroRefId; }
      set { _weeklyHeroRefId = value; }
    }

    private int _dailyHeroRefId_1;
    [global::ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"dailyHeroRefId_1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int dailyHeroRefId_1
    {
      get { return _dailyHeroRefId_1; }
      set { _dailyHeroRefId_1 = value; }
    }

    private int _dailyHeroRefId_2;
    [global::ProtoBuf.ProtoMember(14, IsRequired = true, Name=@"dailyHeroRefId_2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int dailyHeroRefId_2
    {
      get { return _dailyHeroRefId_2; }
      set { _dailyHeroRefId_2 = value; }
    }

    private int _dailyHeroRefId_3;
    [global::ProtoBuf.ProtoMember(15, IsRequired = true, Name=@"dailyHeroRefId_3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int dailyHeroRefId_3
    {
      get { return _dailyHeroRefId_3; }
      set { _dailyHeroRefId_3 = value; }
    }

    /// <summary>
    /// From tag 16 on, the field key no longer fits in one byte. 16 shifted left by 3 is 128, which
    /// encodes as 0x80 0x01, so each of these four fields costs an extra byte.
    /// </summary>
    private int _weeklyHeroDmgMultiple;
    [global::ProtoBuf.ProtoMember(16, IsRequired = true, Name=@"weeklyHeroDmgMultiple", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int weeklyHeroDmgMultiple
    {
      get { return _weeklyHeroDmgMultiple; }
      set { _weeklyHeroDmgMultiple = value; }
    }

    private int _dailyHeroDmgMultiple_1;
    [global::ProtoBuf.ProtoMember(17, IsRequired = true, Name=@"dailyHeroDmgMultiple_1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int dailyHeroDmgMultiple_1
    {
      get { return _dailyHeroDmgMultiple_1; }
      set { _dailyHeroDmgMultiple_1 = value; }
    }

    private int _dailyHeroDmgMultiple_2;
    [global::ProtoBuf.ProtoMember(18, IsRequired = true, Name=@"dailyHeroDmgMultiple_2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int dailyHeroDmgMultiple_2
    {
      get { return _dailyHeroDmgMultiple_2; }
      set { _dailyHeroDmgMultiple_2 = value; }
    }

    private int _dailyHeroDmgMultiple_3;
    [global::ProtoBuf.ProtoMember(19, IsRequired = true, Name=@"dailyHeroDmgMultiple_3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int dailyHeroDmgMultiple_3
    {
      get { return _dailyHeroDmgMultiple_3; }
      set { _dailyHeroDmgMultiple_3 = value; }
    }

    /// <summary>
    /// This is the only optional member: it is skipped when 0, and a message without tag 20 leaves
    /// it at 0. Its key takes two bytes, 0xA0 0x01.
    /// </summary>
    private int _serverTime = default(int);
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"serverTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int serverTime
    {
      get { return _serverTime; }
      set { _serverTime = value; }
    }

    /// <summary>
    /// Holds whatever undeclared tags were read, including any tag 1 field, and is created only on
    /// demand.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
