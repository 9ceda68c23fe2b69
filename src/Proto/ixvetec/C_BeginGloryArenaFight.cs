/*
 * Names a defender with three optional fields at tags 1 to 3: an int defenderSid, a 64-bit
 * defenderCid and an int defenderRank. Each is skipped on write when it is 0 and reads back as 0
 * when absent.
 */
namespace ixvetec.C_BeginGloryArenaFight {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Typed int here while defenderCid is long, so sid values must fit in 32 bits.
    /// </summary>
    private int _defenderSid;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"defenderSid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int defenderSid {
      get { return _defenderSid; }
      set { _defenderSid = value; }
    }

    private long _defenderCid;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"defenderCid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long defenderCid {
      get { return _defenderCid; }
      set { _defenderCid = value; }
    }

    /// <summary>
    /// A rank of 0 cannot be told apart from a missing rank on the wire.
    /// </summary>
    private int _defenderRank;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"defenderRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int defenderRank {
      get { return _defenderRank; }
      set { _defenderRank = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
