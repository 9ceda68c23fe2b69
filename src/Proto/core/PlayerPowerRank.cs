/*
 * Carries nine optional fields for the protobuf-net serializer: six 32-bit integers, one 64-bit
 * integer and two strings. Each is written under the tag number in its ProtoMember attribute and
 * left out when it equals its DefaultValue, so a reader that sees no tag keeps the field
 * initializer. Tags it does not know go to the extension object, which lets a read-then-write pass
 * keep them.
 */
namespace core.PlayerPowerRank
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    private int _borderId;
    /// <summary>
    /// The tag number, not the property name or declaration order, identifies the field on the
    /// wire; giving borderId a tag other than 1 breaks exchange with any peer built from the same
    /// schema.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"borderId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int borderId
    {
      get { return _borderId; }
      set { _borderId = value; }
    }
    private long _cid;
    /// <summary>
    /// TwosComplement on a long is a plain varint: a small positive cid takes one or two bytes, but
    /// any negative value, such as -1, takes ten.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"cid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public long cid
    {
      get { return _cid; }
      set { _cid = value; }
    }
    private int _fightPower;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"fightPower", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int fightPower
    {
      get { return _fightPower; }
      set { _fightPower = value; }
    }
    /// <summary>
    /// The empty-string initializer matches DefaultValue(""), so an empty guildName is not written,
    /// and a reader that gets no tag 4 leaves it at "", keeping both ends in step.
    /// </summary>
    private string _guildName = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"guildName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string guildName
    {
      get { return _guildName; }
      set { _guildName = value; }
    }
    private int _icon;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int icon
    {
      get { return _icon; }
      set { _icon = value; }
    }
    private string _name = "";
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    private int _rank;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int rank
    {
      get { return _rank; }
      set { _rank = value; }
    }
    private int _teamLv;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"teamLv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int teamLv
    {
      get { return _teamLv; }
      set { _teamLv = value; }
    }
    private int _vipLv;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"vipLv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int vipLv
    {
      get { return _vipLv; }
      set { _vipLv = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
