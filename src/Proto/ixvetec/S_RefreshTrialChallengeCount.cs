/*
 * Declares a protobuf message named data with six fields under numbers 1 to 6: challengeCount,
 * dayMaxDamage, a repeated prizeStatusList of integers, a success flag, totalScore and
 * trialTypeId. A scalar field is not written while it equals its declared default, and a field
 * that is absent reads back as that default. So a zero or false on the receiving side cannot be
 * told apart from a value that was never set.
 */
namespace ixvetec.S_RefreshTrialChallengeCount
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The serializer needs this parameterless constructor to create an instance before it fills
    /// the fields from the stream.
    /// </summary>
    public data() {}
    
    private int _challengeCount;
    /// <summary>
    /// Field 1 is a plain varint. A count of 300 goes out as tag byte 0x08 followed by 0xAC 0x02.
    /// Because TwosComplement does no zigzag encoding, any negative value takes ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"challengeCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int challengeCount
    {
      get { return _challengeCount; }
      set { _challengeCount = value; }
    }
    private int _dayMaxDamage;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"dayMaxDamage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int dayMaxDamage
    {
      get { return _dayMaxDamage; }
      set { _dayMaxDamage = value; }
    }
    /// <summary>
    /// The list is readonly and has only a getter, so the serializer adds to this same list.
    /// Reading into an instance that already has entries appends to them. Each element is written
    /// as its own field 3 entry, because packed encoding is not requested.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _prizeStatusList = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(3, Name=@"prizeStatusList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> prizeStatusList
    {
      get { return _prizeStatusList; }
    }
  
    private bool _success;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"success", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(false)]
    public bool success
    {
      get { return _success; }
      set { _success = value; }
    }
    private int _totalScore;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"totalScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int totalScore
    {
      get { return _totalScore; }
      set { _totalScore = value; }
    }
    private int _trialTypeId;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"trialTypeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int trialTypeId
    {
      get { return _trialTypeId; }
      set { _trialTypeId = value; }
    }
    /// <summary>
    /// Holds fields whose numbers this contract does not declare, so they survive a read followed
    /// by a write. The buffer is created only when createIfMissing is true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
