/*
 * Declares core.CrystalDrawLottery.data, a protobuf-net message with eleven fields on tags 1 to
 * 11: signed varint numbers (32- and 64-bit), strings and two repeated sub-message lists. Scalars
 * default to 0 or the empty string and are omitted when equal to it, while the two lists are
 * created with the object and filled in place during decoding.
 */
namespace core.CrystalDrawLottery
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    private int _aid;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"aid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int aid
    {
      get { return _aid; }
      set { _aid = value; }
    }
    /// <summary>
    /// Repeated tag 2; each core.CrystalDrawAwarded.data entry is its own length-prefixed record,
    /// and an empty list writes nothing. Decoding into an existing object appends to what the list
    /// already holds.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::core.CrystalDrawAwarded.data> _awardedList = new global::System.Collections.Generic.List<global::core.CrystalDrawAwarded.data>();
    [global::ProtoBuf.ProtoMember(2, Name=@"awardedList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::core.CrystalDrawAwarded.data> awardedList
    {
      get { return _awardedList; }
    }
  
    /// <summary>
    /// A 64-bit varint on tag 3; like endTime on tag 4, it defaults to 0, so a begin time of 0 is
    /// not sent and an absent one reads as 0.
    /// </summary>
    private long _beginTime;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"beginTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public long beginTime
    {
      get { return _beginTime; }
      set { _beginTime = value; }
    }
    private long _endTime;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"endTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public long endTime
    {
      get { return _endTime; }
      set { _endTime = value; }
    }
    private int _freeDrawNum;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"freeDrawNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int freeDrawNum
    {
      get { return _freeDrawNum; }
      set { _freeDrawNum = value; }
    }
    /// <summary>
    /// Repeated tag 6 of core.UniformItem.data; the list is read-only, so callers change it with
    /// Add or Clear rather than replacing it, and it is never null.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::core.UniformItem.data> _gridAwardList = new global::System.Collections.Generic.List<global::core.UniformItem.data>();
    [global::ProtoBuf.ProtoMember(6, Name=@"gridAwardList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::core.UniformItem.data> gridAwardList
    {
      get { return _gridAwardList; }
    }
  
    /// <summary>
    /// Starts as the empty string; an empty lastPrizeWinner is not written, and a missing tag 7
    /// leaves it empty rather than null.
    /// </summary>
    private string _lastPrizeWinner = "";
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"lastPrizeWinner", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string lastPrizeWinner
    {
      get { return _lastPrizeWinner; }
      set { _lastPrizeWinner = value; }
    }
    /// <summary>
    /// Tags 8 and 10 are separate ints, and neither is derived from the other here, so
    /// tenCrystalConsume is whatever the sender put, not ten times onceCrystalConsume.
    /// </summary>
    private int _onceCrystalConsume;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"onceCrystalConsume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int onceCrystalConsume
    {
      get { return _onceCrystalConsume; }
      set { _onceCrystalConsume = value; }
    }
    private int _pond;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"pond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int pond
    {
      get { return _pond; }
      set { _pond = value; }
    }
    private int _tenCrystalConsume;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"tenCrystalConsume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int tenCrystalConsume
    {
      get { return _tenCrystalConsume; }
      set { _tenCrystalConsume = value; }
    }
    private string _title = "";
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"title", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string title
    {
      get { return _title; }
      set { _title = value; }
    }
    /// <summary>
    /// Holds tags other than 1–11 so they survive a read and re-write; stays null until
    /// GetExtensionObject is asked to create it.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
