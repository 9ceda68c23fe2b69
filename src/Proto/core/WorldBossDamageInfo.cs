/*
 * Holds one player's entry for boss damage: a required name and damage amount, plus an optional
 * icon id and a killer flag.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace core.WorldBossDamageInfo
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    private string _playername;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"playername", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string playername
    {
      get { return _playername; }
      set { _playername = value; }
    }

    /// <summary>
    /// Damage is a 32-bit int, so a value above 2147483647 cannot be carried in this field.
    /// </summary>
    private int _damage;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"damage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int damage
    {
      get { return _damage; }
      set { _damage = value; }
    }

    /// <summary>
    /// The icon is optional, so an icon of 0 is left off and a missing tag 3 reads back as 0.
    /// </summary>
    private int _icon = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int icon
    {
      get { return _icon; }
      set { _icon = value; }
    }

    /// <summary>
    /// The flag goes on the wire as a varint 0 or 1. Because its default is false, only true is
    /// written, as the two bytes 0x20 0x01.
    /// </summary>
    private bool _isKiller = default(bool);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"isKiller", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool isKiller
    {
      get { return _isKiller; }
      set { _isKiller = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
