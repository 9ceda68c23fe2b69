/*
 * Carries four optional fields, serverid, cid, moneyType and amount, as a protobuf-net message
 * under tags 1 to 4. Each field is skipped when it is 0.
 */
namespace ixvetec.C_GloryArenaInvest {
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
    /// <summary>
    /// cid is a long while serverid is an int, so the two take different ranges. Both are written
    /// as plain varints.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"cid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long cid {
      get { return _cid; }
      set { _cid = value; }
    }

    private int _moneyType;
    /// <summary>
    /// moneyType is a bare int rather than an enum, so this class passes any value through without
    /// checking it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"moneyType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int moneyType {
      get { return _moneyType; }
      set { _moneyType = value; }
    }

    private int _amount;
    /// <summary>
    /// For example, serverid 2, cid 0, moneyType 1 and amount 100 write tags 1, 3 and 4 only.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"amount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int amount {
      get { return _amount; }
      set { _amount = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
