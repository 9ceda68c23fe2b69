/*
 * Protobuf-net message with two repeated fields and six optional scalar fields under tags 1 to 8.
 * The repeated int field and the nested-item list are separate fields on the wire, and nothing in
 * this class keeps their lengths in step, so any pairing by index rests on the sender. Scalars
 * equal to 0 are not written and read back as 0 when missing.
 */
namespace ixvetec.S_FateDrawInfo
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    /// <summary>
    /// Packing is not enabled, so each int is written with its own tag, and a reader appends every
    /// element it meets in order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _awardStatus = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(1, Name=@"awardStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> awardStatus
    {
      get { return _awardStatus; }
    }
  
    private readonly global::System.Collections.Generic.List<global::core.UniformItem.data> _awards = new global::System.Collections.Generic.List<global::core.UniformItem.data>();
    [global::ProtoBuf.ProtoMember(2, Name=@"awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::core.UniformItem.data> awards
    {
      get { return _awards; }
    }
  
    /// <summary>
    /// Stored as a long, so values beyond int range survive; 0 is the default and is left out of
    /// the payload.
    /// </summary>
    private long _currDrawCardSid;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"currDrawCardSid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public long currDrawCardSid
    {
      get { return _currDrawCardSid; }
      set { _currDrawCardSid = value; }
    }
    private int _drawNum;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"drawNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int drawNum
    {
      get { return _drawNum; }
      set { _drawNum = value; }
    }
    private int _luckCardId;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"luckCardId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int luckCardId
    {
      get { return _luckCardId; }
      set { _luckCardId = value; }
    }
    private int _luckCardIndex;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"luckCardIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int luckCardIndex
    {
      get { return _luckCardIndex; }
      set { _luckCardIndex = value; }
    }
    /// <summary>
    /// As with the other counters here, a value of 0 cannot be told apart from an absent field
    /// after a round trip.
    /// </summary>
    private int _refreshNum;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"refreshNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int refreshNum
    {
      get { return _refreshNum; }
      set { _refreshNum = value; }
    }
    /// <summary>
    /// This is set independently of drawNum, and the class computes no relation between the two, so
    /// the sender must fill both.
    /// </summary>
    private int _remainDrawNum;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"remainDrawNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int remainDrawNum
    {
      get { return _remainDrawNum; }
      set { _remainDrawNum = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
