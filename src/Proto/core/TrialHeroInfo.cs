/*
 * Carries one weekly hero and three daily heroes, each paired with an integer damage multiple,
 * plus two optional skill ids, as tagged fields that protobuf-net reads and writes. Each public
 * property wraps one private field. The tag number in its ProtoMember attribute, not the order of
 * declaration, fixes where the value sits on the wire. Required members are written on every
 * serialize even when they hold 0, while the two optional ids are skipped when they equal 0.
 * Fields with tags not declared here are kept in the extension store when read, and are written
 * again on the next serialize.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace core.TrialHeroInfo
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    private int _weeklyHeroRefId;
    /// <summary>
    /// Tag 1 uses plain varint encoding, so the key byte is 0x08 and a value of 300 follows as 0xAC
    /// 0x02. Because TwosComplement does not zigzag, a negative value always takes ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"weeklyHeroRefId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int weeklyHeroRefId
    {
      get { return _weeklyHeroRefId; }
      set { _weeklyHeroRefId = value; }
    }

    /// <summary>
    /// The three daily slots are separate scalar fields at tags 2 to 4 rather than a repeated list,
    /// so the count is fixed at three and a fourth slot would need a new tag.
    /// </summary>
    private int _dailyHeroRefId_1;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"dailyHeroRefId_1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int dailyHeroRefId_1
    {
      get { return _dailyHeroRefId_1; }
      set { _dailyHeroRefId_1 = value; }
    }

    private int _dailyHeroRefId_2;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"dailyHeroRefId_2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int dailyHeroRefId_2
    {
      get { return _dailyHeroRefId_2; }
      set { _dailyHeroRefId_2 = value; }
    }

    private int _dailyHeroRefId_3;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"dailyHeroRefId_3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int dailyHeroRefId_3
    {
      get { return _dailyHeroRefId_3; }
      set { _dailyHeroRefId_3 = value; }
    }

    /// <summary>
    /// Multiples travel as whole integers with no scale on the wire, and a multiple of 0 is still
    /// written because the field is required.
    /// </summary>
    private int _weeklyHeroDmgMultiple;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"weeklyHeroDmgMultiple", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int weeklyHeroDmgMultiple
    {
      get { return _weeklyHeroDmgMultiple; }
      set { _weeklyHeroDmgMultiple = value; }
    }

    private int _dailyHeroDmgMultiple_1;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"dailyHeroDmgMultiple_1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int dailyHeroDmgMultiple_1
    {
      get { return _dailyHeroDmgMultiple_1; }
      set { _dailyHeroDmgMultiple_1 = value; }
    }

    private int _dailyHeroDmgMultiple_2;
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"dailyHeroDmgMultiple_2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int dailyHeroDmgMultiple_2
    {
      get { return _dailyHeroDmgMultiple_2; }
      set { _dailyHeroDmgMultiple_2 = value; }
    }

    private int _dailyHeroDmgMultiple_3;
    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"dailyHeroDmgMultiple_3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int dailyHeroDmgMultiple_3
    {
      get { return _dailyHeroDmgMultiple_3; }
      set { _dailyHeroDmgMultiple_3 = value; }
    }

    /// <summary>
    /// This field is optional with a default of 0, so the serializer omits it when it is 0. A
    /// message without tag 9 leaves the initializer's 0 in place, so 0 cannot be told apart from
    /// absent.
    /// </summary>
    private int _weeklySkillID = default(int);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"weeklySkillID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int weeklySkillID
    {
      get { return _weeklySkillID; }
      set { _weeklySkillID = value; }
    }

    private int _dailySkillID = default(int);
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"dailySkillID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int dailySkillID
    {
      get { return _dailySkillID; }
      set { _dailySkillID = value; }
    }

    /// <summary>
    /// Holds fields whose tags this class does not declare. The explicit interface method creates
    /// the store lazily only when createIfMissing is true; otherwise it can return null.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
