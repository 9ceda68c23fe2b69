/*
 * Declares a protobuf message named data that reports myRank, myScore, a repeated list of
 * FGActivityRankInfo entries and an rslt result enum. Scalars equal to their defaults are skipped,
 * so an absent rslt decodes as RichRisk_Success.
 */
namespace ixvetec.S_RichRiskActivityRank
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    /// <summary>
    /// A myRank of 0 is not written and reads back as 0. A caller cannot distinguish 0 from an
    /// omitted value.
    /// </summary>
    private int _myRank;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"myRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int myRank
    {
      get { return _myRank; }
      set { _myRank = value; }
    }
    private int _myScore;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"myScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int myScore
    {
      get { return _myScore; }
      set { _myScore = value; }
    }
    /// <summary>
    /// Each entry is its own length-delimited field 3 record, kept in list order. The readonly list
    /// accumulates across repeated deserializations into one instance.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::core.FGActivityRankInfo.data> _ranks = new global::System.Collections.Generic.List<global::core.FGActivityRankInfo.data>();
    [global::ProtoBuf.ProtoMember(3, Name=@"ranks", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::core.FGActivityRankInfo.data> ranks
    {
      get { return _ranks; }
    }
  
    /// <summary>
    /// The initializer and DefaultValue are both RichRisk_Success and must stay in step, or omitted
    /// fields would decode differently from what was sent.
    /// </summary>
    private global::core.ProtoEnum.RichRiskResult _rslt = global::core.ProtoEnum.RichRiskResult.RichRisk_Success;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"rslt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(global::core.ProtoEnum.RichRiskResult.RichRisk_Success)]
    public global::core.ProtoEnum.RichRiskResult rslt
    {
      get { return _rslt; }
      set { _rslt = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
