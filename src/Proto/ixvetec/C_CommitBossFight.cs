/*
 * Describes a boss-fight submission as a protobuf-net message: a long sId, an int damage, a list
 * of core.FightCheck.data entries, and the boss id and HP. The scalars at tags 1, 2, 4 and 5 are
 * optional varints that are left out when zero. The checks list at tag 3 is written as one
 * length-delimited nested message per element.
 */
#pragma warning disable 1591, 0612, 3021
using ixvetec;

#region Designer generated code

using pb = global::ProtoBuf;
using pbd = global::ProtoBuf.Meta;
using scg = global::System.Collections.Generic;
namespace ixvetec.C_CommitBossFight {
  #region Messages
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : pb::IExtensible {
    private long _sId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"sId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(long))]
    public long sId {
      get { return _sId; }
      set { _sId = value; }
    }
    /// <summary>
    /// damage is an int varint without zig-zag, so a negative value costs ten bytes on the wire,
    /// while a positive one such as 100 takes one.
    /// </summary>
    private int _damage;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"damage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int damage {
      get { return _damage; }
      set { _damage = value; }
    }
    /// <summary>
    /// The list is readonly and has no setter, so callers fill it with Add, and protobuf-net
    /// appends decoded elements into this same instance instead of replacing it.
    /// </summary>
    private readonly global::System.Collections.Generic.List<core.FightCheck.data> _checks = new global::System.Collections.Generic.List<core.FightCheck.data>();
    [global::ProtoBuf.ProtoMember(3, Name=@"checks", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<core.FightCheck.data> checks {
      get { return _checks; }
    }
  
    private int _bossId;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"bossId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int bossId {
      get { return _bossId; }
      set { _bossId = value; }
    }
    private int _bossHp;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"bossHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int bossHp {
      get { return _bossHp; }
      set { _bossHp = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  #endregion
}
#pragma warning restore 1591, 0612, 3021
#endregion
