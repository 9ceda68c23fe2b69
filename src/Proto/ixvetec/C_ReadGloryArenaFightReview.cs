/*
 * Carries a 32-bit serverid and two 64-bit ids, cid and fightId, as protobuf-net fields 1 to 3 of
 * a message named data. Each one is left out of the output while it holds zero.
 */
namespace ixvetec.C_ReadGloryArenaFightReview {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible {
    private int _serverid;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"serverid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int serverid {
      get { return _serverid; }
      set { _serverid = value; }
    }

    private long _cid;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"cid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long cid {
      get { return _cid; }
      set { _cid = value; }
    }

    private long _fightId;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"fightId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long fightId {
      get { return _fightId; }
      set { _fightId = value; }
    }

    /// <summary>
    /// Fields read from the wire with tags this class does not declare are kept in extensionObject
    /// rather than dropped. They are then written back when the instance is serialized again, and
    /// the store is only created once such a field arrives.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
