/*
 * Reports a finished fight through a protobuf-net message. Level, result, stars and time used are
 * optional varints, and scalars at 0 are omitted. The message also carries an int list named
 * placeholder, fight checks, a list of long team member ids, and boss id and HP. The three lists
 * are readonly and populated in place. Repeated numbers are written as one tagged varint per
 * element, since none is packed.
 */
#pragma warning disable 1591, 0612, 3021
using ixvetec;

#region Designer generated code

using pb = global::ProtoBuf;
using pbd = global::ProtoBuf.Meta;
using scg = global::System.Collections.Generic;
namespace ixvetec.C_CommitFight {
  #region Messages
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : pb::IExtensible {
    private int _levelID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"levelID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int levelID {
      get { return _levelID; }
      set { _levelID = value; }
    }
    private int _res;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int res {
      get { return _res; }
      set { _res = value; }
    }
    /// <summary>
    /// A star of 3 encodes as 0x18 0x03; a star of 0 vanishes from the bytes and reads back as 0.
    /// </summary>
    private int _star;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int star {
      get { return _star; }
      set { _star = value; }
    }
    private int _useTime;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"useTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int useTime {
      get { return _useTime; }
      set { _useTime = value; }
    }
    /// <summary>
    /// placeholder is an ordinary repeated field at tag 5, so two entries cost two key-plus-varint
    /// pairs, and an empty list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _placeholder = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(5, Name=@"placeholder", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> placeholder {
      get { return _placeholder; }
    }
  
    private readonly global::System.Collections.Generic.List<core.FightCheck.data> _checks = new global::System.Collections.Generic.List<core.FightCheck.data>();
    [global::ProtoBuf.ProtoMember(6, Name=@"checks", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<core.FightCheck.data> checks {
      get { return _checks; }
    }
  
    /// <summary>
    /// teamMembers are longs; an id of 300 takes key 0x38 ((7&lt;&lt;3)|0) followed by 0xAC 0x02.
    /// </summary>
    private readonly global::System.Collections.Generic.List<long> _teamMembers = new global::System.Collections.Generic.List<long>();
    [global::ProtoBuf.ProtoMember(7, Name=@"teamMembers", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<long> teamMembers {
      get { return _teamMembers; }
    }
  
    private int _bossId;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"bossId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int bossId {
      get { return _bossId; }
      set { _bossId = value; }
    }
    private int _bossHp;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"bossHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int bossHp {
      get { return _bossHp; }
      set { _bossHp = value; }
    }
    /// <summary>
    /// Stores fields with tags this class does not declare, so bytes from a sender with extra
    /// fields can be re-encoded without losing them. The object is created only when
    /// createIfMissing is true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  #endregion
}
#pragma warning restore 1591, 0612, 3021
#endregion
