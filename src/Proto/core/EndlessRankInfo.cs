/*
 * Defines a protobuf-net message that mixes six required fields with four optional ones carrying
 * default values. The required cid, icon, name, teamLevel, level and completeTime are written on
 * every serialize. The optional vipLv, guildID, guildName and borderId are skipped when they equal
 * their declared default, so a reader that gets no such field sees 0 or an empty string. Attribute
 * order on a property has no effect, so DefaultValue above or below ProtoMember means the same
 * thing.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace core.EndlessRankInfo
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    /// <summary>
    /// A long at tag 1, so it keeps the full 64-bit range, and it is written even when 0.
    /// </summary>
    private long _cid = default(long);
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"cid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long cid
    {
      get { return _cid; }
      set { _cid = value; }
    }
    private int _icon = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int icon
    {
      get { return _icon; }
      set { _icon = value; }
    }
    /// <summary>
    /// Required, but it starts as null, unlike guildName, which starts as an empty string; a name
    /// is written as length-prefixed UTF-8.
    /// </summary>
    private string _name = default(string);
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    private int _teamLevel = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"teamLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int teamLevel
    {
      get { return _teamLevel; }
      set { _teamLevel = value; }
    }
    private int _level = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int level
    {
      get { return _level; }
      set { _level = value; }
    }
    private int _completeTime = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"completeTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int completeTime
    {
      get { return _completeTime; }
      set { _completeTime = value; }
    }
    private int _vipLv = default(int);
    /// <summary>
    /// Because 0 matches DefaultValue, a vipLv of 0 is left out of the output, while 3 is written
    /// as tag 7 plus one varint byte.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"vipLv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int vipLv
    {
      get { return _vipLv; }
      set { _vipLv = value; }
    }
    /// <summary>
    /// Optional with default 0, so a guildID of 0 is not sent and reads back as 0.
    /// </summary>
    private long _guildID = default(long);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"guildID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long guildID
    {
      get { return _guildID; }
      set { _guildID = value; }
    }
    /// <summary>
    /// Initialised to string.Empty to match the DefaultValue of "", so an unset guild name is
    /// skipped on write and reads back as empty rather than null.
    /// </summary>
    private string _guildName = string.Empty;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"guildName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string guildName
    {
      get { return _guildName; }
      set { _guildName = value; }
    }
    private int _borderId = default(int);
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"borderId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int borderId
    {
      get { return _borderId; }
      set { _borderId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
