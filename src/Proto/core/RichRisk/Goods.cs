/*
 * Seven optional 32-bit integers for protobuf-net under tags 1 to 7, ordered alphabetically by
 * field name. Each is written as a varint and skipped at zero, and unknown tags are kept in the
 * extension object. Setters store values without checks, so nothing here enforces any relation
 * between the ID and amount fields or against timesLimit.
 */
namespace core.RichRisk
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Goods")]
  public partial class Goods : global::ProtoBuf.IExtensible
  {
    public Goods() {}
    
    private int _conditionAmount;
    /// <summary>
    /// Zero is both the DefaultValue and the value of a field never sent, so on the receiving side
    /// a conditionAmount of 0 cannot be told apart from a missing one.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"conditionAmount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int conditionAmount
    {
      get { return _conditionAmount; }
      set { _conditionAmount = value; }
    }
    private int _conditionID;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"conditionID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int conditionID
    {
      get { return _conditionID; }
      set { _conditionID = value; }
    }
    private int _exchangeID;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"exchangeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int exchangeID
    {
      get { return _exchangeID; }
      set { _exchangeID = value; }
    }
    private int _goalAmount;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"goalAmount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int goalAmount
    {
      get { return _goalAmount; }
      set { _goalAmount = value; }
    }
    private int _goalID;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"goalID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int goalID
    {
      get { return _goalID; }
      set { _goalID = value; }
    }
    private int _score;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int score
    {
      get { return _score; }
      set { _score = value; }
    }
    private int _timesLimit;
    /// <summary>
    /// A negative timesLimit is legal to set and encodes as ten bytes, because TwosComplement
    /// sign-extends it to 64 bits; a value of 5 takes one.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"timesLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int timesLimit
    {
      get { return _timesLimit; }
      set { _timesLimit = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
