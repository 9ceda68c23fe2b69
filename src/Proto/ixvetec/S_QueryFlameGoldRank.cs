/*
 * Defines a protobuf-net contract named data with a required result code, a repeated list of
 * nested rank entries and two optional ints.
 */
namespace ixvetec.S_QueryFlameGoldRank {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public class data : global::ProtoBuf.IExtensible {
    private core.ProtoEnum.GeneralErrorResult _ret;
    /// <summary>
    /// Written on every serialize because it is required, including when it holds the zero enum
    /// value.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public core.ProtoEnum.GeneralErrorResult ret {
      get { return _ret; }
      set { _ret = value; }
    }
  
    /// <summary>
    /// Get-only and created empty, so it is never null. Reading into an instance that already has
    /// entries appends to them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<core.FGActivityRankInfo.data> _ranks = new global::System.Collections.Generic.List<core.FGActivityRankInfo.data>();
    [global::ProtoBuf.ProtoMember(2, Name=@"ranks", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<core.FGActivityRankInfo.data> ranks {
      get { return _ranks; }
    }
  
    private int _myRank = default(int);
    /// <summary>
    /// Omitted from the output when 0, which is indistinguishable from absent on read. myScore
    /// below follows the same rule.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"myRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int myRank {
      get { return _myRank; }
      set { _myRank = value; }
    }

    private int _myScore = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"myScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int myScore {
      get { return _myScore; }
      set { _myScore = value; }
    }

    /// <summary>
    /// Stores fields with unrecognized tags so they are written back out on the next serialize.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
