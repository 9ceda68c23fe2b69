/*
 * Describes one owned card as a protobuf-net message: identity, level, star and enhance levels,
 * quality, element, power, HP, skill levels, exp, runes, status, order, current HP and several
 * nested parts. Fields 1–15 are written even when zero. Scalar fields 16–31 are left out when 0,
 * and the two nested messages are left out when null. cardBreakInfo is a repeated nested message
 * that is filled in place. Values of another message type are referenced but not defined here.
 * Unmapped fields are kept in the extension store.
 */
namespace core.CardInfo
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// protobuf-net constructs through this before decoding. Reference members keep their
    /// initializers, so cardBreakInfo is an empty list and the nested messages are null.
    /// </summary>
    public data() {}
    
    /// <summary>
    /// Field 1, a 64-bit varint. This and cid are the only long members of the class.
    /// </summary>
    private long _sId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"sId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long sId
    {
      get { return _sId; }
      set { _sId = value; }
    }
    private int _refId;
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
    private int _starLevel;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"starLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int starLevel
    {
      get { return _starLevel; }
      set { _starLevel = value; }
    }
    private int _quality;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"quality", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int quality
    {
      get { return _quality; }
      set { _quality = value; }
    }
    private int _element;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"element", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int element
    {
      get { return _element; }
      set { _element = value; }
    }
    private int _power;
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"power", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int power
    {
      get { return _power; }
      set { _power = value; }
    }
    private int _enhanceLevel;
    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"enhanceLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int enhanceLevel
    {
      get { return _enhanceLevel; }
      set { _enhanceLevel = value; }
    }
    /// <summary>
    /// Hp (field 9, required) and currentHP (field 26, optional) are separate wire fields. Setting
    /// one does not touch the other.
    /// </summary>
    private int _Hp;
    [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"Hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Hp
    {
      get { return _Hp; }
      set { _Hp = value; }
    }
    private int _leaderSkillLv;
    [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"leaderSkillLv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int leaderSkillLv
    {
      get { return _leaderSkillLv; }
      set { _leaderSkillLv = value; }
    }
    /// <summary>
    /// Passive skill levels 1–3 use numbers 11–13, but level 4 uses 15. The number, not the name
    /// order, is what the wire carries.
    /// </summary>
    private int _passiveSkillLv_1;
    [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"passiveSkillLv_1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int passiveSkillLv_1
    {
      get { return _passiveSkillLv_1; }
      set { _passiveSkillLv_1 = value; }
    }
    private int _passiveSkillLv_2;
    [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"passiveSkillLv_2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int passiveSkillLv_2
    {
      get { return _passiveSkillLv_2; }
      set { _passiveSkillLv_2 = value; }
    }
    private int _passiveSkillLv_3;
    [global::ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"passiveSkillLv_3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int passiveSkillLv_3
    {
      get { return _passiveSkillLv_3; }
      set { _passiveSkillLv_3 = value; }
    }
    /// <summary>
    /// exp sits at number 14, between passiveSkillLv_3 and passiveSkillLv_4. protobuf-net writes
    /// fields in number order, so exp appears on the wire before the fourth passive level.
    /// </summary>
    private int _exp;
    [global::ProtoBuf.ProtoMember(14, IsRequired = true, Name=@"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int exp
    {
      get { return _exp; }
      set { _exp = value; }
    }
    private int _passiveSkillLv_4;
    [global::ProtoBuf.ProtoMember(15, IsRequired = true, Name=@"passiveSkillLv_4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int passiveSkillLv_4
    {
      get { return _passiveSkillLv_4; }
      set { _passiveSkillLv_4 = value; }
    }
    /// <summary>
    /// The five rune slots (16–20) are optional. A slot holding 0 is not written and reads back as
    /// 0.
    /// </summary>
    private int _rune_1;
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"rune_1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rune_1
    {
      get { return _rune_1; }
      set { _rune_1 = value; }
    }
    private int _rune_2;
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"rune_2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int rune_2
    {
      get { return _rune_2; }
      set { _rune_2 = value; }
    }
    private int _rune_3;
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"rune_3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rune_3
    {
      get { return _rune_3; }
      set { _rune_3 = value; }
    }
    private int _rune_4;
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"rune_4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int rune_4
    {
      get { return _rune_4; }
      set { _rune_4 = value; }
    }
    private int _rune_5;
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"rune_5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rune_5
    {
      get { return _rune_5; }
      set { _rune_5 = value; }
    }
    private int _status;
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int status
    {
      get { return _status; }
      set { _status = value; }
    }
    /// <summary>
    /// The explicit default(long) is the same zero the field would get anyway. The DefaultValue
    /// must be a long so protobuf-net compares against the right type when deciding to skip a 0
    /// cid.
    /// </summary>
    private long _cid = default(long);
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"cid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long cid
    {
      get { return _cid; }
      set { _cid = value; }
    }
    private int _activeSkillLv;
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"activeSkillLv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int activeSkillLv
    {
      get { return _activeSkillLv; }
      set { _activeSkillLv = value; }
    }
    /// <summary>
    /// The list is readonly with no setter, so protobuf-net adds each decoded element into this
    /// same instance. Deserializing into an object that already holds entries appends to them
    /// rather than replacing them. Each element is written as its own length-delimited record
    /// tagged 24, and an empty list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::core.CardBreakInfo.data> _cardBreakInfo = new global::System.Collections.Generic.List<global::core.CardBreakInfo.data>();
    [global::ProtoBuf.ProtoMember(24, Name=@"cardBreakInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::core.CardBreakInfo.data> cardBreakInfo
    {
      get { return _cardBreakInfo; }
    }
  
    private int _order;
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"order", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int order
    {
      get { return _order; }
      set { _order = value; }
    }
    private int _currentHP;
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"currentHP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int currentHP
    {
      get { return _currentHP; }
      set { _currentHP = value; }
    }
    private int _angry;
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"angry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int angry
    {
      get { return _angry; }
      set { _angry = value; }
    }
    /// <summary>
    /// Starts null, and a null value is not written. On read, a CardSignetInfo.data is created only
    /// if tag 28 appears, so callers must check for null.
    /// </summary>
    private global::core.CardSignetInfo.data _cardGemInfo = null;
    [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"cardGemInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::core.CardSignetInfo.data cardGemInfo
    {
      get { return _cardGemInfo; }
      set { _cardGemInfo = value; }
    }
    /// <summary>
    /// Same handling as cardGemInfo. It is null unless field 29 was present, and it is skipped on
    /// write while null.
    /// </summary>
    private global::core.CardStarLang.data _cardStarLang = null;
    [global::System.ComponentModel.DefaultValue(null)]
    [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"cardStarLang", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::core.CardStarLang.data cardStarLang
    {
      get { return _cardStarLang; }
      set { _cardStarLang = value; }
    }
    /// <summary>
    /// stage and redLevel (30 and 31) are the highest numbers in the class. A new field needs 32 or
    /// above.
    /// </summary>
    private int _stage;
    [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"stage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int stage
    {
      get { return _stage; }
      set { _stage = value; }
    }
    private int _redLevel;
    [global::ProtoBuf.ProtoMember(31, IsRequired = false, Name=@"redLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int redLevel
    {
      get { return _redLevel; }
      set { _redLevel = value; }
    }
    /// <summary>
    /// Stores fields with numbers this class does not map. It is created on demand and is null
    /// otherwise.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
